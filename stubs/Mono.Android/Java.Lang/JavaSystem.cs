// Stand-in for Java.Lang.JavaSystem (Android host API): loading a native library; none is loaded here.
namespace Java.Lang
{
    public static class JavaSystem
    {
        public static void Load(string path)
        {
        }
    }
}
