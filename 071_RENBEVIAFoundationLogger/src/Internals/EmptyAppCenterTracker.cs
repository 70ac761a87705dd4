/*
 * Tracker that does nothing, registered by LoggerBase as the default IAppCenterTracker so Log can
 * resolve a tracker without a real service behind it. Every switch and tracking call is ignored,
 * and both status queries report false as already-completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal class EmptyAppCenterTracker: IAppCenterTracker
    {
        public void DisableAnalytics()
        {
            // do nothing
        }

        public void DisableCrashLogs()
        {
            // do nothing
        }

        public void EnableAnalytics()
        {
            // do nothing
        }

        public void EnableCrashLogs()
        {
            // do nothing
        }

        public Task<bool> IsAnalyticsEnabled()
        {
            return Task.FromResult(false);
        }

        public Task<bool> IsCrashLogsEnabled()
        {
            return Task.FromResult(false);
        }

        public void StartAppCenter(string key)
        {
            // do nothing
        }

        public void TrackEventFromLogMessage(LogMessage logMessage)
        {
            // do nothing
        }

        public bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null)
        {
            // Reports the event as not tracked, for any name and property set.
            return false;
        }

        public void TrackHandledException(Exception exception, IDictionary<string, string> properties = null)
        {
            // do nothing
        }
    }
}
