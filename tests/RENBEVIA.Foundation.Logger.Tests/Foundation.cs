using DryIoc;
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Logger.Tests
{
    /// <summary>
    /// Starts the foundation once per run, in BootstrapperBase.Run's order: DryIoc adapter,
    /// LifeCycle.Init (which chains Logger and TaskExtension), the locator listeners, Log.Initialize.
    /// </summary>
    internal static class Foundation
    {
        private static readonly StringWriter ConsoleText = new();
        private static readonly TextWriter ConsoleOut = TextWriter.Synchronized(ConsoleText);
        public static readonly DryIocLocatorAdapter Locator;
        public static readonly UserAnswer Permission = new();

        static Foundation()
        {
            Console.SetOut(ConsoleOut);
            var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments));
            Locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(Locator);
            LifeCycle.Droid.LifeCycle.Init(Locator, Locator);
            Locator.RegisterSingleton<ILogRepository, StoredLogs>();
            Locator.RegisterInstance<IStoragePermission>(Permission);
            foreach (var listener in Locator.GetAllOnInitializedListener())
            {
                listener(Locator);
            }

            Log.Initialize(LogChannels.Console | LogChannels.Database);
        }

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

    /// <summary>Stands in for the app's database LogRepository (DRALADEX.Core, not in the tree).</summary>
    internal class StoredLogs : ILogRepository
    {
        private readonly List<LogMessage> _entries = new();

        public void ClearAllEntries() => ClearOldEntries(0);

        public void ClearOldEntries() => ClearOldEntries(0);

        public void ClearOldEntries(int daysToKeep)
        {
            lock (_entries) _entries.RemoveAll(e => e.Timestamp < DateTime.Now.AddDays(-daysToKeep));
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            lock (_entries) return _entries.ToList();
        }

        public void StoreEntry(LogMessage logMessage)
        {
            lock (_entries) _entries.Add(logMessage);
        }
    }

    /// <summary>The user's answers to Android's storage permission, which no test machine can give.</summary>
    internal class UserAnswer : IStoragePermission
    {
        public PermissionStatus Current { get; set; } = PermissionStatus.Granted;
        public PermissionStatus OnRequest { get; set; } = PermissionStatus.Granted;

        public Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(Current);

        public Task<PermissionStatus> RequestAsync() => Task.FromResult(OnRequest);
    }
}
