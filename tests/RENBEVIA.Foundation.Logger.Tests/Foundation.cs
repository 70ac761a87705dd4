// One app per process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Logger.Tests
{
    /// <summary>
    /// The logger as the started app's bootstrapper set it up: its channels, the app's log store (DRALADEX.Core's
    /// LogRepository) and 071's storage permission, which asks the phone.
    /// </summary>
    internal static class Foundation
    {
        private static readonly StringWriter ConsoleText = new();
        private static readonly TextWriter ConsoleOut = TextWriter.Synchronized(ConsoleText);

        static Foundation()
        {
            _ = RunningApp.Phone;
            Console.SetOut(ConsoleOut);
        }

        public static T Resolve<T>() where T : class => RunningApp.Get<T>();

        public static string ConsoleOutput
        {
            get { lock (ConsoleOut) return ConsoleText.ToString(); }
        }

        public static IEnumerable<LogMessage> Logs => Log.Instance.GetAllEntries();

        public static async Task<bool> WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(20);
            }

            return condition();
        }
    }
}
