/*
 * Instance contract of Log: the collaborators resolved at construction, the channel set chosen at
 * startup, and the entry point that routes text to console output, repository and remote tracker.
 * The three IsChannel methods decide that routing, and ClearEntries and GetAllEntries pass through
 * to the repository.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    public interface ILog
    {
        IAppCenterTracker AppCenterTracker { get; }
        LogChannels CurrentLogChannels { get; }
        IDiagnosticService Diagnostic { get; }
        ILogEntryConfigurator LogConfigurator { get; }
        IOutput Output { get; }
        ILogRepository Repository { get; }
        void ClearEntries(int daysToKeep);
        void CreateLogMessage(string type, string message, LogChannels forcedLogChannels = LogChannels.None);
        void ErrorNonStatic(string errorMessage, LogChannels configuration = LogChannels.None);
        IEnumerable<LogMessage> GetAllEntries();
        void InitializeAppCenterNonStatic(string key);
        bool IsChannelAvailable(LogChannels logChannelToCheckFor);
        bool IsChannelForced(LogChannels logChannel, LogChannels logChannelToCheckFor);
        bool IsChannelForcedOrAvailable(LogChannels forcedLogChannels, LogChannels logChannelToCheckFor);
    }
}
