/*
 * Registers the logger's internal services with the locator and schedules default log-type
 * configurations for when the locator reports it is initialized. Only the first successful Init
 * registers the configurator, the helper and the empty tracker as singletons. It then subscribes a
 * one-time callback that creates seven default type entries and adds the logger to the meta
 * information manager.
 */
using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal static class LoggerBase
    {
        private static bool _initialized;

        // --------------------------------------------------------------------------------------------------------
        // Logger
        // --------------------------------------------------------------------------------------------------------

        public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            // Repeated calls return here, so services are not registered twice and the callback is
            // not subscribed again.
            if (_initialized)
            {
                return;
            }

            collection.RegisterSingleton<ILogEntryConfigurator, LogEntryConfigurator>();
            collection.RegisterSingleton<ILogHelper, LogHelper>();
            collection.RegisterSingleton<IAppCenterTracker, EmptyAppCenterTracker>();

            void OnLocatorIsInitialized(IBasicLocator locator)
            {
                Console.WriteLine("[Locator] Logger On Locator Initialized.");
                // Deregistering first keeps the callback from running again on a later raise of
                // the event.
                basicLocator.DeregisterFromLocatorIsInitialized(OnLocatorIsInitialized);

                var logEntryConfigurator = locator.Resolve<ILogEntryConfigurator>();
                // CreateEntry skips types already present, such as ones loaded from the
                // configuration repository, so these codes only fill in missing types; Performance
                // and Trace get the configurator's default entry on first use.
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.Log.ToString(), "3F51B5",
                    true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.CriticalError.ToString(),
                    "F44336", true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.Error.ToString(), "FF9800",
                    true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.Warning.ToString(), "FFEB3B",
                    true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.Exception.ToString(),
                    "FF5722", true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.TestAutomation.ToString(),
                    "238748", true));
                logEntryConfigurator.CreateEntry(new LogEntryConfiguration(LogMessageType.None.ToString(), "808080",
                    true));

                RegisterMetaInformation(locator);
            }

            basicLocator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);

            // The flag is set last, so an exception during registration leaves it false and a
            // later Init retries.
            _initialized = true;

            Console.WriteLine("[Locator] Logger initialized.");
        }

        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            // Failures are only written to the console, so a missing meta information manager does
            // not stop logger startup.
            try
            {
                Console.WriteLine("[Locator] Adding Logger To Meta Information.");

                var manager = locator.Resolve<IMetaInformationManager>();
                var information = MetaInformationData.FromType(typeof(LoggerBase));
                manager.RegisterInformation(information);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + "\n" + e.StackTrace);
            }
        }
    }
}
