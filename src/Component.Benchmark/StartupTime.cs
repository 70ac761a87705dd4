using System.Diagnostics;

namespace Component.Benchmark
{
    /// <summary>
    /// Measures the time since the app process began its start.
    /// </summary>
    public static class StartupTime
    {
        private static readonly Stopwatch Stopwatch = new();

        public static bool IsActive => Stopwatch.IsRunning;

        public static string MeasurementName { get; private set; }

        public static TimeSpan Elapsed => Stopwatch.Elapsed;

        public static void StartMeasurement(string measurementName)
        {
            MeasurementName = measurementName;
            Stopwatch.Restart();
        }
    }
}
