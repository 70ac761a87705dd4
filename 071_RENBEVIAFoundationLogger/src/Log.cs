/*
 * Central logger. Initialize creates a process-wide Instance that routes each message to console
 * output, a repository and a remote tracker. The constructor pulls these, the type configurator
 * and the meta information manager from the current locator, leaving any unregistered one null.
 * Static methods such as Message, Warning and Exception add a caller tag and forward to Instance,
 * doing nothing before Initialize. CreateLogMessage is the single routing point: the startup
 * channel set or a per-call forced set picks the outputs, and a type's ShouldShowInLog can mute
 * console output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Internals;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    ///     Created, because the Log class has to be singleton.
    /// </summary>
    public class Log: ILog
    {
        /// <summary>
        /// Read only by LogVersions at startup; null when not registered.
        /// </summary>
        private IMetaInformationManager _metaInformationManager;

        public Log(LogChannels logChannels)
        {
            CurrentLogChannels = logChannels;
            // Resolution needs BasicLocator.CurrentBasic to be set up; failures are rethrown
            // wrapped with a setup hint.
            InitializeFromOptionalDependencies();
        }

        /// <summary>
        /// Set by Initialize; static helpers and LogHelper go through it, and it stays null until
        /// then.
        /// </summary>
        public static Log Instance { get; set; }
        public virtual IOutput Output { get; protected set; }
        public virtual ILogRepository Repository { get; protected set; }
        public virtual IDiagnosticService Diagnostic { get; protected set; }
        public virtual IAppCenterTracker AppCenterTracker { get; protected set; }
        public virtual ILogEntryConfigurator LogConfigurator { get; protected set; }
        public LogChannels CurrentLogChannels { get; }

        public static void Initialize(LogChannels channelsToLogTo = LogChannels.None)
        {
            // Only the first call creates the logger; later calls and their channel arguments are
            // ignored.
            if (Instance != null)
            {
                return;
            }

            Instance = new Log(channelsToLogTo);
            // Runs after Instance is assigned because LogVersions writes through the static
            // Message, which does nothing while Instance is null.
            Instance.LogVersions();
        }

        private void LogVersions()
        {
            try
            {
                // With no meta information manager registered this throws NullReferenceException,
                // which the catch prints to the console.
                foreach (var result in _metaInformationManager.MetaInformation)
                {
                    Message($"Version of {result.ComponentName} is {result.ComponentVersion}");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public static void InitializeAppCenter(string key)
        {
            Instance?.InitializeAppCenterNonStatic(key);
        }

        public void InitializeAppCenterNonStatic(string key)
        {
            AppCenterTracker?.StartAppCenter(key);
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            if (Repository == null)
            {
                // Warning goes through the static Instance, and this path returns an empty
                // sequence rather than null.
                Warning("Repository is null");
                return new List<LogMessage>().AsEnumerable();
            }

            return Repository.GetAllEntries();
        }

        public void ClearEntries(int daysToKeep)
        {
            if (Repository == null)
            {
                Warning("Repository is null");
                return;
            }

            Repository.ClearOldEntries(daysToKeep);
        }

        public void ErrorNonStatic(string errorMessage, LogChannels configuration = LogChannels.None)
        {
            var logEntryType = LogMessageType.Error;
            var formattedMessage = CreateLogContent(errorMessage);

            CreateLogMessage(logEntryType, formattedMessage, configuration);
        }

        public static void Error(string errorMessage, string header = "",
            LogChannels configuration = LogChannels.None)
        {
            // Header and message are joined with one space, so the default empty header gives a
            // leading space: Error("x") passes " x".
            Instance?.ErrorNonStatic($"{header} {errorMessage}", configuration);
        }

        public static void Exception(Exception exceptionToLog,
            IDictionary<string, string> properties = null,
            LogChannels forcedLogChannels = LogChannels.None,
            string header = "")
        {
            Instance?.ExceptionNonStatic(exceptionToLog, properties, forcedLogChannels, header);
        }

        public void CreateLogMessage(string type, string message,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            // Resolving registers an unknown type with a default shown entry; without a
            // configurator every type counts as shown. Only console output honors this flag.
            var areFlagsSettable = LogConfigurator?.ResolveConfiguration(type).ShouldShowInLog ?? true;
            var logMessage = new Internals.LogMessageBuilder().WithMessage(message).WithLogMessageType(type).Build();

            #region LoggingChannels

            // Example: with CurrentLogChannels Console|Database and no forced set, console and
            // database both pass; forcing Remote alone gives 8 & 2 = 0 and 8 & 4 = 0, so only the
            // tracker receives the message.
            var channelConsoleCheck = IsChannelForcedOrAvailable(forcedLogChannels, LogChannels.Console);
            if (Output != null && channelConsoleCheck && areFlagsSettable)
            {
                Output.Write(logMessage);
            }

            var channelDatabaseCheck = IsChannelForcedOrAvailable(forcedLogChannels, LogChannels.Database);
            if (Repository != null && channelDatabaseCheck)
            {
                Repository.StoreEntry(logMessage);
            }

            // Remote ignores the startup set, so ordinary messages reach the tracker only when a
            // call forces Remote or All.
            var channelRemoteCheck = IsChannelForced(forcedLogChannels, LogChannels.Remote);
            if (AppCenterTracker != null && channelRemoteCheck)
            {
                // Exception-type messages are left to ExceptionNonStatic, which sends them through
                // TrackHandledException, so they are not sent twice.
                if (!logMessage.Type.Equals(LogMessageType.Exception.ToString()))
                {
                    AppCenterTracker.TrackEventFromLogMessage(logMessage);
                }
            }

            #endregion
        }

        public bool IsChannelForcedOrAvailable(LogChannels forcedLogChannels, LogChannels logChannelToCheckFor)
        {
            // Any non-zero forced set replaces the startup set entirely. Category members such as
            // LogChannels.Error or Debug equal None, so passing them falls back to
            // CurrentLogChannels.
            return forcedLogChannels != LogChannels.None
                ? IsChannelForced(forcedLogChannels, logChannelToCheckFor)
                : IsChannelAvailable(logChannelToCheckFor);
        }

        public bool IsChannelForced(LogChannels logChannel, LogChannels logChannelToCheckFor)
        {
            // True when the sets share at least one flag; All matches every channel and None
            // matches none.
            return (logChannel & logChannelToCheckFor) != LogChannels.None;
        }

        public bool IsChannelAvailable(LogChannels logChannelToCheckFor)
        {
            return (CurrentLogChannels & logChannelToCheckFor) != LogChannels.None;
        }

        public static void Warning(string warningMessage, string header = "",
            LogChannels forcedLogChannels = LogChannels.None)
        {
            Instance?.WarningNonStatic($"{header} {warningMessage}", forcedLogChannels);
        }

        public static void TestAutomation(string messageContent, string header = "",
            LogChannels forcedLogChannels = LogChannels.None)
        {
            Instance?.TestAutomationNonStatic($"{header} {messageContent}", forcedLogChannels);
        }

        #region Init & Helpers

        private void InitializeFromOptionalDependencies()
        {
            ResolveIfRegistered();
        }

        private static IBasicLocator GetCurrentLocator()
        {
            return BasicLocator.CurrentBasic;
        }

        private void ResolveIfRegistered()
        {
            var locator = GetCurrentLocator();

            try
            {
                Output = ResolveIfRegistered<IOutput>(locator);
                Repository = ResolveIfRegistered<ILogRepository>(locator);
                Diagnostic = ResolveIfRegistered<IDiagnosticService>(locator);
                AppCenterTracker = ResolveIfRegistered<IAppCenterTracker>(locator);
                LogConfigurator = ResolveIfRegistered<ILogEntryConfigurator>(locator);
                _metaInformationManager = ResolveIfRegistered<IMetaInformationManager>(locator);
            }
            catch (Exception exception)
            {
                // A resolution failure, including a null current locator, propagates from the
                // constructor, so Initialize fails and Instance stays unset.
                throw new Exception(
                    "Logger could not be initialized. Make sure to setup locator first. See inner exception for details.",
                    exception);
            }
        }

        private T ResolveIfRegistered<T>(IBasicLocator locator) where T : class
        {
            // Checking IsRegistered first turns an unregistered service into null instead of a
            // resolve failure, which makes every collaborator optional.
            return locator.IsRegistered<T>()
                ? locator.Resolve<T>()
                : null;
        }

        private void ExceptionNonStatic(Exception exceptionToLog, IDictionary<string, string> properties,
            LogChannels forcedLogChannels = LogChannels.None, string header = "")
        {
            // Layout: header line, message with caller tag, stack trace, then each inner
            // exception's message and trace, ending with "End of Exception".
            var exceptionContent = "Start of Exception - " + header + ": \n"
                                                               + CreateLogContent(exceptionToLog.Message) + "\n"
                                                               + exceptionToLog.StackTrace + "\n" +
                                                               GetInnerExceptions(exceptionToLog);

            if (properties != null)
            {
                exceptionContent += "\nAssigned Properties:";
                // Each pair is appended as a new line of the form [key]=[value].
                exceptionContent = properties.Aggregate(exceptionContent,
                    (current, property) => current + "\n[" + property.Key + "]=[" + property.Value + "]");
            }

            // Unlike CreateLogMessage, exceptions reach the tracker when Remote is in the startup
            // set as well as when it is forced.
            if (IsChannelForcedOrAvailable(forcedLogChannels, LogChannels.Remote))
            {
                AppCenterTracker?.TrackHandledException(exceptionToLog, properties);
            }

            CreateLogMessage(LogMessageType.Exception, exceptionContent, forcedLogChannels);
        }

        /// <summary>
        /// Recurses down the InnerException chain, one block per level, until an exception without
        /// an inner one ends it.
        /// </summary>
        private string GetInnerExceptions(Exception exception)
        {
            if (exception.InnerException == null)
            {
                return "End of Exception";
            }

            return "Inner Exception: " + exception.InnerException.Message + "\n" + exception.InnerException.StackTrace +
                   "\n" + GetInnerExceptions(exception.InnerException);
        }

        private void WarningNonStatic(string warningMessage, LogChannels forcedLogChannels = LogChannels.None)
        {
            var logEntryType = LogMessageType.Warning;
            var formattedMessage = CreateLogContent(warningMessage);
            CreateLogMessage(logEntryType, formattedMessage, forcedLogChannels);
        }

        public static void Performance(string actionName, long elapsedTimeInMs,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            Instance?.PerformanceNonStatic(actionName, elapsedTimeInMs, forcedLogChannels);
        }

        public static void Message(string messageContent, string header = "",
            LogChannels forcedLogChannels = LogChannels.None)
        {
            Instance?.MessageNonStatic($"{header} {messageContent}", forcedLogChannels);
        }

        public static void Trace(string messageContent, string header = "",
            LogChannels forcedLogChannels = LogChannels.None)
        {
            Instance?.TraceNonStatic($"{header} {messageContent}", forcedLogChannels);
        }

        private void PerformanceNonStatic(string actionName, long elapsedTimeInMs,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            var logEntryType = LogMessageType.Performance;
            // Example: Performance("Load", 120) gives "Load", a tab and "120 ms", followed by the
            // caller tag.
            var formattedMessage = CreateLogContent($"{actionName} \t {elapsedTimeInMs} ms");
            CreateLogMessage(logEntryType, formattedMessage, forcedLogChannels);
        }

        private void MessageNonStatic(string messageContent, LogChannels forcedLogChannels = LogChannels.None)
        {
            var logEntryType = LogMessageType.Log;
            var formattedMessage = CreateLogContent(messageContent);
            CreateLogMessage(logEntryType, formattedMessage, forcedLogChannels);
        }

        private void TraceNonStatic(string messageContent, LogChannels forcedLogChannels = LogChannels.None)
        {
            var logEntryType = LogMessageType.Trace;
            var formattedMessage = CreateLogContent(messageContent);
            CreateLogMessage(logEntryType, formattedMessage, forcedLogChannels);
        }

        private void TestAutomationNonStatic(string messageContent, LogChannels forcedLogChannels = LogChannels.None)
        {
            var logEntryType = LogMessageType.TestAutomation;
            var formattedMessage = CreateLogContent(messageContent);
            CreateLogMessage(logEntryType, formattedMessage, forcedLogChannels);
        }

        private string CreateLogContent(string message)
        {
            // Used when no diagnostic service is registered; the content then ends with "|
            // [Unknown_ClassUnknown_Method]".
            var methodName = "Unknown_Method";
            var className = "Unknown_Class";

            if (Diagnostic != null)
            {
                // The skip count is set on the shared service before each lookup, overwriting any
                // value another caller set.
                Diagnostic.FramesToBeSkipped = 5;
                methodName = Diagnostic.MethodName();
                className = Diagnostic.ClassName();
            }

            // Class and method names are placed side by side in one bracket pair after the
            // message.
            return $"{message} | [{className}{methodName}]";
        }

        private void CreateLogMessage(LogMessageType type, string message,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            // Uses the member name as the type string, the same key LoggerBase's default
            // configurations use.
            CreateLogMessage(type.ToString(), message, forcedLogChannels);
        }

        #endregion
    }
}
