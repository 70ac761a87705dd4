// Stand-in for AndroidX.Core.Content.FileProvider (AndroidX library): a content URI that shares an app file through
// the app's provider authority.
namespace AndroidX.Core.Content
{
    public static class FileProvider
    {
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/files/" + System.IO.Path.GetFileName(file.AbsolutePath));
    }
}
