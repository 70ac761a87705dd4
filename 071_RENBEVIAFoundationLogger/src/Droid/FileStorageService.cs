/*
 * Reads and writes text files for the logger on Android. Writes and listings go to a path the
 * caller gives, to the MyDocuments special folder by default, or to an external folder that
 * GetExternalStoragePath picks by API level. Reads always use MyDocuments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class FileStorageService : IFileStorageService
    {
        public IList<string> GetAllFilesInDownloadFolder()
        {
            var directory = GetExternalStoragePath();
            return GetAllFilesInSpecialFolder(directory);
        }

        public IList<string> GetAllFilesInSpecialFolder(string path = null)
        {
            return Directory.GetFiles(path ?? System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
        }

        /// <summary>
        /// File.ReadLines is lazy, so the file is opened only when the result is enumerated.
        /// </summary>
        public IEnumerable<string> ReadLines(string fileName)
        {
            return File.ReadLines(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), fileName));
        }

        public string ReadText(string fileName)
        {
            return File.ReadAllText(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), fileName));
        }

        public void StoreText(string fileName, string text, string path = null)
        {
            // File.WriteAllText replaces any existing file of that name.
            File.WriteAllText(Path.Combine(path ?? System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), fileName), text);
        }

        public void StoreTextToDownloadFolder(string fileName, string text)
        {
            StoreText(fileName, text, GetExternalStoragePath());
        }

        private static string GetExternalStoragePath()
        {
            string directory;

            // Above API 29 the app-specific external Documents folder is used. Older versions use
            // the public Downloads folder.
            if ((int)Build.VERSION.SdkInt > 29)
            {
                directory = Application.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryDocuments)?.AbsolutePath ?? string.Empty;
            }
            else
            {
                directory = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads)?.AbsolutePath ?? string.Empty;
            }

            // A null folder becomes an empty string. This is logged as a warning and then returned
            // unchanged to the file calls.
            if (directory == string.Empty)
            {
                Log.Warning("Path for files in download folder could not be resolved!", "", LogChannels.None);
            }

            return directory;
        }
    }
}
