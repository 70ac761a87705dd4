// Stand-in for Android.Util.Log (Android host API): the system log, which is this process's standard error here.
namespace Android.Util
{
    public static class Log
    {
        public static int Error(string tag, string msg)
        {
            System.Console.Error.WriteLine($"E/{tag}: {msg}");
            return 0;
        }
    }
}
