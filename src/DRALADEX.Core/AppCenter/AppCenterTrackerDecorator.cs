/*
 * Forwards every IAppCenterTracker call unchanged to the wrapped tracker, with the same arguments
 * and the same result, and adds no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.AppCenter
{
    /// <summary>
    /// Wraps the tracker registered before it; every call goes on to that tracker.
    /// </summary>
    public class AppCenterTrackerDecorator : IAppCenterTracker
    {
        private readonly IAppCenterTracker _tracker;

        public AppCenterTrackerDecorator(IAppCenterTracker tracker)
        {
            // Every member depends on this instance; if it is null, each call throws a
            // NullReferenceException.
            _tracker = tracker;
        }

        public void DisableAnalytics() => _tracker.DisableAnalytics();

        public void DisableCrashLogs() => _tracker.DisableCrashLogs();

        public void EnableAnalytics() => _tracker.EnableAnalytics();

        public void EnableCrashLogs() => _tracker.EnableCrashLogs();

        public Task<bool> IsAnalyticsEnabled() => _tracker.IsAnalyticsEnabled();

        public Task<bool> IsCrashLogsEnabled() => _tracker.IsCrashLogsEnabled();

        public void StartAppCenter(string key) => _tracker.StartAppCenter(key);

        public void TrackEventFromLogMessage(LogMessage logMessage) => _tracker.TrackEventFromLogMessage(logMessage);

        /// <summary>
        /// Missing property dictionaries stay null when passed on, and the bool result is the inner
        /// tracker's.
        /// </summary>
        public bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null) =>
            _tracker.TrackEvents(eventName, eventProperties);

        public void TrackHandledException(Exception exception, IDictionary<string, string> properties = null) =>
            _tracker.TrackHandledException(exception, properties);
    }
}
