/*
 * Applies a chatbot response to the hearing system and then saves the response's backend state in
 * configuration. ProcessResponsePayload is the entry point: a null payload only clears the saved
 * backend state. Otherwise it times the write with PerformanceLogger and calls
 * ApplyNewPayloadSettings, which resets user features, writes actor settings and, for most
 * solutions, records that the assistant changed settings. The backend state is saved only after
 * the settings step returns, so a failure while applying leaves the previously saved state in
 * place.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Wrapper.PayloadProcessing
{
    public class PayloadProcessor
    {
        /// <summary>
        /// Kept alongside the logger because PerformanceLogger takes the provider, not a logger.
        /// </summary>
        private readonly ILoggerProvider _loggerProvider;
        private readonly ILogger _logger;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly IApplicationVersionService _applicationVersionService;
        private readonly ITaskService _taskService;
        private readonly IConfigurationService _configurationService;

        public PayloadProcessor(
            ILoggerProvider loggerProvider,
            IHearingSystemAdapter hearingSystemAdapter,
            IFeatureTrackingService featureTrackingService,
            IApplicationVersionService applicationVersionService,
            ITaskService taskService,
            IConfigurationService configurationService)
        {
            _loggerProvider = loggerProvider;
            _logger = loggerProvider.CreateLogger(nameof(PayloadProcessor));
            _hearingSystemAdapter = hearingSystemAdapter;
            _featureTrackingService = featureTrackingService;
            _applicationVersionService = applicationVersionService;
            _taskService = taskService;
            _configurationService = configurationService;
        }

        /// <summary>
        /// Applies the new settings and backend state in the response payload.
        /// </summary>
        /// <param name="responsePayload">The response payload that holds the new settings.</param>
        public virtual async Task ProcessResponsePayload(ResponsePayload responsePayload)
        {
            // A null payload clears ChatbotBackendState to null and leaves the hearing system
            // untouched.
            if (responsePayload == null)
            {
                _logger.LogDebug("Skipping update of hearing system as no payload settings are provided.");
                await _configurationService.SetConfiguration(ConfigurationKeys.ChatbotBackendState, (BackendState)null);
                return;
            }

            // The timing covers both the hearing system write and the state save, and ends when
            // the using block disposes the logger.
            using (new PerformanceLogger(_loggerProvider, "WriteToHearingInstrument", _featureTrackingService, _taskService, null))
            {
                await ApplyNewPayloadSettings(responsePayload);
                // Reached only if applying settings did not throw; an exception skips this save
                // and propagates to the caller.
                await _configurationService.SetConfiguration(ConfigurationKeys.ChatbotBackendState, responsePayload.BackendState);
            }
        }

        private async Task ApplyNewPayloadSettings(ResponsePayload payload)
        {
            // A payload without new settings changes nothing here, but its backend state is still
            // saved by the caller.
            if (!payload.HasNewSettings())
            {
                return;
            }

            _logger.LogDebug("Updating hearing system with new payload settings...");

            // Runs before the try block, so a failure here propagates without the custom error log
            // below.
            await _hearingSystemAdapter.ResetUserConfigurableFeaturesToDefaultAsync();

            try
            {
                // Maps the payload's offsets and strengths onto one ActorSettings object that is
                // written in a single adapter call.
                var settings = new ActorSettings
                {
                    CBFS_GainOffsets = payload.OffsetGain,
                    CBFS_CR1Offsets = payload.OffsetCr1,
                    CBFS_CR2Offsets = payload.OffsetCr2,
                    OwnVoiceStrength = payload.OwnVoiceStrength,
                    NaturalFocusStrength = payload.NaturalFocusStrength,
                    Sbss = payload.Sbss
                };

                await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(settings);

                // For any solution key other than "DA_IncSacc", the change is marked. This step
                // reads BackendState, so a null BackendState throws here and goes through the
                // catch.
                if (payload.BackendState.solution_key != "DA_IncSacc")
                {
                    bool wasChangedUpdated = await _hearingSystemAdapter.SetDigitalAssistantWasChangedAsync();
                    // These two configuration values are written whatever the adapter call
                    // returned.
                    await _configurationService.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, true);
                    await _configurationService.SetConfiguration(ConfigurationKeys.AppVersionOfDaChanges, _applicationVersionService.CurrentVersion);

                    if (wasChangedUpdated)
                    {
                        // Set only when the adapter call returned true; otherwise the existing
                        // value is left as it is.
                        await _configurationService.SetConfiguration(ConfigurationKeys.IsDaSettingsChangedForTheFirstTime, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                var customProperties = new Dictionary<string, string>
                    {
                        { "CustomMessage", "Failed to apply new payload settings. Error: " + ex.Message }
                    };

                _logger.LogError(ex.Message, ex, customProperties);

                // Rethrowing keeps the original stack trace and stops ProcessResponsePayload
                // before it saves the backend state.
                throw;
            }

            _logger.LogDebug("Finished updating hearing system with new payload settings.");
        }
    }
}
