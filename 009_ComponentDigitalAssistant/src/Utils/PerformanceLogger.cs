/*
 * A disposable timer meant for a using block. The stopwatch starts as the object is built. Dispose
 * stops it, writes a debug log line and hands a DigitalAssistantPerformance tracking event to the
 * task service, so disposing does not wait for tracking.
 */
using System.Diagnostics;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Utils
{
    /// <summary>
    /// Times an operation from construction to Dispose, then logs the duration and tracks it as a
    /// performance event in the background.
    /// </summary>
    public sealed class PerformanceLogger : IDisposable
    {
        /// <summary>
        /// Started during construction, so the measured time covers everything between the
        /// constructor and Dispose.
        /// </summary>
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly ILogger _logger;
        private readonly string _operationName;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ITaskService _taskService;
        private readonly IDictionary<string, string> _extraInfo;

        public PerformanceLogger(ILoggerProvider loggerProvider, string operationName, IFeatureTrackingService featureTrackingService,
            ITaskService taskService, IDictionary<string, string> extraInfo = null)
        {
            _logger = loggerProvider.CreateLogger(nameof(PerformanceLogger));
            _operationName = operationName;
            _featureTrackingService = featureTrackingService;
            _taskService = taskService;
            _extraInfo = extraInfo;
        }

        public void Dispose()
        {
            // There is no guard against a second call: disposing again logs and tracks the same
            // stopped time again.
            _stopwatch.Stop();
            var elapsedMilliseconds = _stopwatch.ElapsedMilliseconds;
            _logger.LogDebug($"[Performance] {_operationName} took {elapsedMilliseconds} ms");

            var performanceEvent = new DataTrackingEvent(DataTrackingEvents.DigitalAssistantPerformance)
                .Add(DataTrackingFieldNames.PerformanceOperation, _operationName)
                .Add(DataTrackingFieldNames.PerformanceDurationMs, elapsedMilliseconds);
            // Extra entries are added after the operation and duration fields; a null dictionary
            // adds nothing.
            foreach (var (key, value) in _extraInfo ?? new Dictionary<string, string>())
            {
                performanceEvent.Add(key, value);
            }

            _taskService.Run(() => _featureTrackingService.TrackEvent(DataTrackingContext.Technical, performanceEvent));
        }
    }
}
