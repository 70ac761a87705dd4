/*
 * Supports the modes banner: it navigates to the mode list, records mode selection for tracking,
 * shows a streaming-ongoing alert, and defines the four favorite mode candidates. The candidate
 * list is rebuilt with freshly localized titles on every call, and IsFavoriteMode uses it as the
 * set of favorite modes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers;

internal class ModesBannerViewModelHelper : IModesBannerViewModelHelper
{
    private readonly INavigationService _navigationService;
    private readonly ILocalizationService _localizationService;
    private readonly IAlertService _alertService;
    private readonly IFeatureTrackingService _featureTrackingService;

    public ModesBannerViewModelHelper(INavigationService navigationService, ILocalizationService localizationService, IAlertService alertService, IFeatureTrackingService featureTrackingService)
    {
        _navigationService = navigationService;
        _localizationService = localizationService;
        _alertService = alertService;
        _featureTrackingService = featureTrackingService;
    }

    public Task NavigateToMyModeList() => _navigationService.NavigateAsync("MyModeListView");

    /// <summary>
    /// Records a MyMode event whose MyModeSelected entry holds the text form of true, under the
    /// Custom context.
    /// </summary>
    public void TrackMyModeSelection()
    {
        var dataTrackingEvent = new DataTrackingEvent("MyMode");
        dataTrackingEvent.Add("MyModeSelected", true.ToString(CultureInfo.CurrentCulture));
        _featureTrackingService.TrackEvent(DataTrackingContext.Custom, dataTrackingEvent);
    }

    /// <summary>
    /// The order here sets the order returned: Music, Active, Comfort, Relax. Each gets a localized
    /// title plus active and passive image names, and Comfort uses the silent_mode images.
    /// </summary>
    public IList<MyModeModel> GetCandidatesOfFavoriteModes() =>
    [
        CreateMyModeModel(TemporaryHearingInstrumentSetting.Music, _localizationService.GetLocalizedString("MyMode_Music_Title"), "music_mode_active", "music_mode_passive"),
        CreateMyModeModel(TemporaryHearingInstrumentSetting.Active, _localizationService.GetLocalizedString("MyMode_Active_Title"), "active_mode_active", "active_mode_passive"),
        CreateMyModeModel(TemporaryHearingInstrumentSetting.Comfort, _localizationService.GetLocalizedString("MyMode_Comfort_Title"), "silent_mode_active", "silent_mode_passive"),
        CreateMyModeModel(TemporaryHearingInstrumentSetting.Relax, _localizationService.GetLocalizedString("MyMode_Relax_Title"), "relax_mode_active", "relax_mode_passive")
    ];

    private static MyModeModel CreateMyModeModel(TemporaryHearingInstrumentSetting myMode, string title, string activeImage, string passiveImage) => new(myMode, title, activeImage, passiveImage);

    /// <summary>
    /// The message argument is a localization key and is replaced by its text; title and button
    /// text come from fixed keys, and the last argument to CreateAlert is null.
    /// </summary>
    public Task ShowStreamingOngoingDialog(string message)
    {
        message = _localizationService.GetLocalizedString(message);
        var title = _localizationService.GetLocalizedString("OngoingStreaming_Error_Title");
        var button = _localizationService.GetLocalizedString("Ok");
        return _alertService.CreateAlert(message, title, button, null);
    }

    /// <summary>
    /// Matches on MyMode only, so Music, Active, Comfort and Relax give true and any other setting
    /// gives false; each call rebuilds the list and looks up four titles.
    /// </summary>
    public bool IsFavoriteMode(TemporaryHearingInstrumentSetting mode) =>
        GetCandidatesOfFavoriteModes()
            .FirstOrDefault(x => x.MyMode == mode) != null;
}
