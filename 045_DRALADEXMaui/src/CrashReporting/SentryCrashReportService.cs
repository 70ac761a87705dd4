/*
 * Adds hearing aid context and tags for platform, brand and pairing type to each outgoing Sentry
 * event, and clears storage, memory and screen density values from the device context. The
 * instance is resolved from the basic locator on first access and then cached. The two steps have
 * separate error handling: if adding the context fails, the error is logged and the event
 * continues; if clearing device data fails, the error is logged and the event is dropped by
 * returning null.
 */
using Component.Branding.Abstractions.Constants;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using RENBEVIA.Foundation.Locator.Basic;
using Sentry;
using Sentry.Protocol;
using DRALADEX.Core.Components.Constants;
using DRALADEX.Core.Services.Extensions;

namespace DRALADEX.Maui.CrashReporting
{
    public class SentryCrashReportService
    {
        private readonly IHearingAidContextProvider _hearingAidContextProvider;
        private readonly ILogger<SentryCrashReportService> _logger;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private static SentryCrashReportService _instance;
        public static SentryCrashReportService Instance
        {
            get
            {
                // A null resolution is not cached, so the next access tries to resolve again.
                if (_instance == null)
                {
                    _instance = BasicLocator.CurrentBasic.Resolve<SentryCrashReportService>();
                }

                return _instance;
            }
        }

        public SentryCrashReportService(
            IHearingAidContextProvider hearingAidContextProvider,
            ILogger<SentryCrashReportService> logger,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            _hearingAidContextProvider = hearingAidContextProvider;
            _logger = logger;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public SentryEvent BeforeSend(SentryEvent @event)
        {
            try
            {
                // The context is stored under HearingAidContext.Type and replaces any existing
                // entry with that key.
                var hearingAidContext = _hearingAidContextProvider.HearingAidContext;

                // Add new context
                @event.Contexts[HearingAidContext.Type] = hearingAidContext;

                // Or in tag
                @event.SetTag("HA Platform", hearingAidContext.PlatformString);
                @event.SetTag("Brand",_foundationConfigurationManager.AppBrand.ToString());
                @event.SetTag("Pairing Type", _foundationConfigurationManager.PairingType.ToDataCollectionString());
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unable to add context to the sentry crash event");
            }

            try
            {
                if (TryGetEventContext<Device>(@event, "device", out var device))
                {
                    SanitizeDeviceInformation(device);
                }

            }
           catch(Exception exception)
           {
               _logger.LogError(exception,"unable to remove data from the sentry crash event");
               // Returning null drops the event, so device data that could not be cleared is not
               // sent.
               return null;
           }

           return @event;
        }

        /// <summary>
        /// Returns true only when the key exists and its value is of type T; in every other case
        /// context is null.
        /// </summary>
        private static bool TryGetEventContext<T>(IEventLike @event, string key, out T context) where T : class
        {
            if (@event.Contexts.TryGetValue(key, out var value) && value is T typedContext)
            {
                context = typedContext;
                return @event.Contexts[key] is T;
            }

            context = default;
            return false;
        }

        // Remove memory, storage, and other sensitive attributes from the device context
        private static void SanitizeDeviceInformation(Device device)
        {
            device.StorageSize = null;
            device.ScreenDensity = null;
            device.MemorySize = null;
            device.FreeMemory = null;
            device.FreeStorage = null;
            device.ExternalFreeStorage = null;
        }
    }
}
