/*
 * Contract for listing, reading and writing files. LogHelper.Export uses it to write the exported
 * log text into the download folder.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    public interface IFileStorageService
    {
        IList<string> GetAllFilesInDownloadFolder();

        IList<string> GetAllFilesInSpecialFolder(string path = null);

        IEnumerable<string> ReadLines(string fileName);

        string ReadText(string fileName);

        void StoreText(string fileName, string text, string path = null);
        void StoreTextToDownloadFolder(string fileName, string text);
    }
}
