// Stand-in for Android.OS.Environment (Android host API): the shared storage folders, kept under this machine's local app data.
namespace Android.OS
{
    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDownloads = "Download";

        internal static readonly string StorageRoot = System.IO.Path.Combine(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "android-storage");

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) =>
            new Java.IO.File(System.IO.Path.Combine(StorageRoot, type));
    }
}
