/*
 * Contract for a remote tracking service: event and handled-exception reporting plus switches and
 * status queries for analytics and crash logs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Logger
{
    public interface IAppCenterTracker
    {
        void DisableAnalytics();

        void DisableCrashLogs();

        void EnableAnalytics();

        void EnableCrashLogs();

        Task<bool> IsAnalyticsEnabled();

        Task<bool> IsCrashLogsEnabled();

        void StartAppCenter(string key);

        /// <summary>
        /// Log calls this only for messages whose Remote channel is forced and whose type is not
        /// Exception.
        /// </summary>
        void TrackEventFromLogMessage(LogMessage logMessage);

        bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null);

        void TrackHandledException(Exception exception, IDictionary<string, string> properties = null);
    }
}
