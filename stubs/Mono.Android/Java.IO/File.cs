// Stand-in for Java.IO.File (Android host API): a path on the device's storage.
namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }

        public File AbsoluteFile => this;
    }
}
