/*
 * Gives directional hearing view models one entry point: image and label lookups go straight to
 * the resources mapper, tone status errors go to the remote control client helper, and usage data
 * goes to feature tracking.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers;

internal class DirectionalHearingViewModelHelper : IDirectionalHearingViewModelHelper
{
    private readonly IDirectionalHearingResourcesMapper _directionalHearingResourcesMapper;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IRemoteControlClientHelper _remoteControlClientHelper;

    public DirectionalHearingViewModelHelper(IDirectionalHearingResourcesMapper directionalHearingResourcesMapper,
        IFeatureTrackingService featureTrackingService, IRemoteControlClientHelper remoteControlClientHelper)
    {
        _directionalHearingResourcesMapper = directionalHearingResourcesMapper;
        _featureTrackingService = featureTrackingService;
        _remoteControlClientHelper = remoteControlClientHelper;
    }

    public Task<string> GetImage(Slnf slnf) => _directionalHearingResourcesMapper.GetImage(slnf);

    public Task<string> GetImage(IntelliZoom intellizoom) => _directionalHearingResourcesMapper.GetImage(intellizoom);

    public string GetDisplayText(Slnf slnf) => _directionalHearingResourcesMapper.GetDisplayText(slnf);

    public string GetDisplayText(IntelliZoom intellizoom) =>
        _directionalHearingResourcesMapper.GetDisplayText(intellizoom);

    /// <summary>
    /// Returns the client helper's task directly, so callers awaiting it see any exception that
    /// call raises.
    /// </summary>
    public Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException, string message) =>
        _remoteControlClientHelper.DisplayToneStatusErrorAsync(toneStatusException);

    /// <summary>
    /// Builds one event of the given type carrying a single name and value pair, then records it
    /// under the Custom tracking context; for example ("DH", "State", "Left") records State set to
    /// Left in an event of type DH.
    /// </summary>
    public void TrackEventData(string eventType, string eventName, string value)
    {
        var dataTrackingEvent = new DataTrackingEvent(eventType);
        dataTrackingEvent.Add(eventName, value);
        _featureTrackingService.TrackEvent(DataTrackingContext.Custom, dataTrackingEvent);
    }
}
