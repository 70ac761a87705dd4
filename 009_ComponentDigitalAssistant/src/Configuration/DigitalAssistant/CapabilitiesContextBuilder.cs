/*
 * Builds the capabilities section of the context from three sources. Feature flags come from the
 * primary instrument, the microphone mode is read per side from the right and left instruments,
 * and app context information comes from a service. BuildCapabilitiesContext stores that service
 * in a static field, and BuildAppContextInformation then reads it, so the store has to happen
 * first. A null primary context returns an empty result before anything is stored.
 */
using System;
using Component.DigitalAssistant.Interfaces;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WrapperAdapter = Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class CapabilitiesContextBuilder
{
    /// <summary>
    /// Shared across all calls; it holds the service passed by the most recent call that had a
    /// non-null primary context.
    /// </summary>
    private static IAppContextInformationService _appContextInformationService;

    public static CapabilitiesContext BuildCapabilitiesContext(
        DigitalAssistantContextInformationDto primaryDigitalAssistantContext,
        DigitalAssistantContextInformationDto rightDigitalAssistantContext,
        DigitalAssistantContextInformationDto leftDigitalAssistantContext,
        IAppContextInformationService appContextInformationService)
    {
        // Returns before the service is stored, so the field keeps whatever service an earlier
        // call left there.
        if (primaryDigitalAssistantContext is null) return new();
        _appContextInformationService = appContextInformationService;
        return new()
        {
            FeatureAvailability = BuildFeatureAvailability(primaryDigitalAssistantContext, rightDigitalAssistantContext, leftDigitalAssistantContext),
            AppContextInformation = BuildAppContextInformation()
        };
    }

    /// <summary>
    /// Reads the static field and relies on BuildCapabilitiesContext having assigned it first.
    /// </summary>
    private static AppContextInformation BuildAppContextInformation() => _appContextInformationService.GetAppContextInformation();

    /// <summary>
    /// primaryHi is dereferenced directly and must be non-null, which the caller's check
    /// guarantees; rightHi and leftHi may be null and are handled only inside the selector.
    /// </summary>
    private static FeatureAvailability BuildFeatureAvailability(
    DigitalAssistantContextInformationDto primaryHi,
    DigitalAssistantContextInformationDto rightHi,
    DigitalAssistantContextInformationDto leftHi) =>
        new()
        {
            CBFSEnabled = primaryHi.IsCbfsEnabled,
            MicMode = BuildHearingSystemValue(rightHi, leftHi, hi => hi?.MicMode ?? "none"),
            NaturalFocusAvailable = primaryHi.IsNaturalFocusActivated,
            OVDEnabled = primaryHi.IsOvdApplicationEnabled,
            OVDTrained = primaryHi.IsOvdTrainingSuccessful,
            NELEAvailable = primaryHi.NearEndListeningEnhancementAvailable,
            SBSSEnable = primaryHi.SbssEnable,
            RegionBeamEnabled = primaryHi.RegionBeamEnabled
        };

    /// <summary>
    /// Runs the selector once for each side. The selector is responsible for a null side; for
    /// example, a missing left instrument gives a MicMode of "none" on the left.
    /// </summary>
    private static WrapperAdapter.HearingSystemValue<T> BuildHearingSystemValue<T>(
        DigitalAssistantContextInformationDto right,
        DigitalAssistantContextInformationDto left,
        Func<DigitalAssistantContextInformationDto, T> getResult) =>
        new()
        {
            LeftHearingSystemValue = getResult.Invoke(left),
            RightHearingSystemValue = getResult.Invoke(right),
        };
}
