/*
 * Answers whether three named application features are enabled, each by looking up a fixed string
 * key in the application feature service. A feature counts as enabled only when its status is
 * exactly Enabled.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;

namespace Component.RemoteControl.Services;

internal class FeatureAvailabilityService : IFeatureAvailabilityService
{
    private readonly IApplicationFeatureService _applicationFeatureService;
    public FeatureAvailabilityService(IApplicationFeatureService applicationFeatureService)
        => _applicationFeatureService = applicationFeatureService;

    public Task<bool> IsUserAllowedToAdjustIndependently() => IsFeatureEnabled("UserCanDecoupleVolumeSlider");
    public Task<bool> IsVolumeControlWavesAvailable() => IsFeatureEnabled("VolumeControlWaves");
    public Task<bool> IsStreamingControlWavesAvailable() => IsFeatureEnabled("StreamingControlWaves");

    /// <summary>
    /// Every status other than Enabled, including any unknown or disabled value, yields false.
    /// </summary>
    private async Task<bool> IsFeatureEnabled(string key)
    {
        return await _applicationFeatureService.GetApplicationFeatureStatus(key) == FeatureStatus.Enabled;
    }
}
