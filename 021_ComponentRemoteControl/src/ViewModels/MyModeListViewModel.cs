/*
 * Shows a fixed list of four temporary hearing-instrument settings, lets the user pick one, and on
 * confirm writes it to the hearing system and stores it as the favorite. Each time the page is
 * shown, the highlighted entry is reloaded from the stored favorite. The selection setter moves
 * the IsSelected flag from the old entry to the new one. The confirm command checks the current
 * mode and any ongoing streaming before writing. It then always navigates back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.Analytics;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.ViewModels;

internal class MyModeListViewModel : BaseViewModel, INavigableTo
{
    private readonly INavigationService _navigationService;
    private readonly IMyModeService _myModeService;
    private readonly ILocalizationService _localizationService;
    private readonly IAlertService _alertService;
    /// <summary>
    /// Only changed through the SelectedMode setter, which keeps the IsSelected flags of the list
    /// items in step with this field.
    /// </summary>
    private MyModeListModel? _selectedMode;
    private readonly IExceptionHandler _exceptionHandler;
    private IList<MyModeListModel> _myModes;

    public ICommand SetMyModeCommand { get; }

    public MyModeListModel? SelectedMode
    {
        get => _selectedMode;
        set
        {
            // A null selection is ignored, so the view cannot clear the highlight. A failed
            // favorite lookup also leaves the previous entry highlighted.
            if (value is null)
            {
                return;
            }

            // Captured before Set overwrites the field, so the old entry can still be
            // un-highlighted afterwards.
            var previousSelectedMode = _selectedMode;

            if (Set(ref _selectedMode, value))
            {
                if (previousSelectedMode is not null)
                {
                    previousSelectedMode.IsSelected = false;
                }

                value.IsSelected = true;
            }
        }
    }

    public IList<MyModeListModel> MyModes
    {
        get => _myModes;
        set => Set(ref _myModes, value);
    }

    public MyModeListViewModel(INavigationService navigationService,
        IMyModeService myModeService,
        IHearingSystemProvider hearingSystemProvider,
        ILogger<MyModeListViewModel> logger,
        ILocalizationService localizationService,
        IAlertService alertService,
        IExceptionHandler exceptionHandler) : base(hearingSystemProvider, null, logger)
    {
        _navigationService = navigationService;
        _myModeService = myModeService;
        _localizationService = localizationService;
        _alertService = alertService;
        _exceptionHandler = exceptionHandler;
        // Any command parameter is ignored; the handler works only from SelectedMode.
        SetMyModeCommand = new Command.Command(OnSetMyModeClicked);
        MyModes = GetModes();
    }

    private async void OnSetMyModeClicked(object obj)
    {
        // Navigation back at the end runs after this block in every case that returns normally.
        // That includes the early return after the streaming alert, which leaves only the lambda.
        await _exceptionHandler.SafeHandleHaExceptions(async () =>
        {
            var existingMyMode = await _myModeService.GetAsync(HearingSystemProvider.MasterSide);

            // Nothing is written when no entry is selected or when the chosen mode already matches
            // what the master side reports.
            if (SelectedMode is not null && existingMyMode != SelectedMode.MyMode)
            {
                var myModeBlockStreaming = await _myModeService.CanBeEnabledAsync();

                // Enabling a mode is refused while a stream is running; the user gets an alert
                // instead and the device is left unchanged.
                if (myModeBlockStreaming == ModeLimitations.StreamOngoing)
                {
                    await ShowStreamingOngoingDialog("MyMode_OngoingStreaming_Error_Text");
                    return;
                }

                var isSuccess = await _myModeService.WriteAsync(SelectedMode.MyMode);

                if (isSuccess)
                {
                    // The favorite is stored only after the device accepted the write. On failure
                    // the highlight is reset to the last stored favorite.
                    await _myModeService.SetFavoriteMode(SelectedMode.MyMode);
                }
                else
                {
                    await UpdateFavoriteState();
                }
            }
        }, nameof(OnSetMyModeClicked));

        await _navigationService.GoBackAsync();
    }

    private async Task UpdateFavoriteState()
    {
        var favMode = await _myModeService.GetFavoriteMode();

        // If no entry matches the stored favorite, FirstOrDefault returns null and the setter
        // ignores it, so the current highlight stays.
        SelectedMode = MyModes.FirstOrDefault(x => x.MyMode == favMode);
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await UpdateFavoriteState();
    }

    private List<MyModeListModel> GetModes()
    {
        // Each entry pairs a setting with its localized title and description and two image names
        // for the active and passive look. The strings are looked up once, when the view model is
        // built.
        return new List<MyModeListModel>
        {
            new(TemporaryHearingInstrumentSetting.Music, _localizationService.GetLocalizedString("MyMode_Music_Title"), _localizationService.GetLocalizedString("MyMode_Music_Description"), "music_mode_active", "music_mode_passive"),

            new(TemporaryHearingInstrumentSetting.Active, _localizationService.GetLocalizedString("MyMode_Active_Title"), _localizationService.GetLocalizedString("MyMode_Active_Description"), "active_mode_active", "active_mode_passive"),

            new(TemporaryHearingInstrumentSetting.Comfort, _localizationService.GetLocalizedString("MyMode_Comfort_Title"), _localizationService.GetLocalizedString("MyMode_Comfort_Description"), "silent_mode_active", "silent_mode_passive"),

            new(TemporaryHearingInstrumentSetting.Relax, _localizationService.GetLocalizedString("MyMode_Relax_Title"), _localizationService.GetLocalizedString("MyMode_Relax_Description"), "relax_mode_active", "relax_mode_passive")
        };
    }

    private Task<bool> ShowStreamingOngoingDialog(string message)
    {
        Logger.Log(LogLevel.Information, "CheckStreamingOnGoing stream Ongoing");
        // The argument is a localization key and is replaced here by its translated text.
        message = _localizationService.GetLocalizedString(message);
        var streamingOngoingErrorTitle = _localizationService.GetLocalizedString("OngoingStreaming_Error_Title");
        var streamingOngoingErrorOk = _localizationService.GetLocalizedString("Ok");
        return _alertService.CreateAlert(message, streamingOngoingErrorTitle, streamingOngoingErrorOk);
    }
}
