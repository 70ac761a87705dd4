// Stand-in for FM.LiveSwitch.Log (LiveSwitch SDK logging), which writes to the trace output, PathUtility and the
// OpenH264 loader's Utility.
using System;
using System.Diagnostics;

namespace FM.LiveSwitch
{
    public static class Log
    {
        public static void Debug(string message) => Trace.WriteLine("DEBUG " + message);

        public static void Info(string message) => Trace.WriteLine("INFO " + message);

        public static void Error(string message, Exception ex) => Trace.WriteLine($"ERROR {message} {ex}");
    }

    public static class PathUtility
    {
        public static string CombinePaths(string path1, string path2) => System.IO.Path.Combine(path1, path2);
    }
}

namespace FM.LiveSwitch.OpenH264
{
    public static class Utility
    {
        public static string GetLibraryName() => "libopenh264.so";
    }
}
