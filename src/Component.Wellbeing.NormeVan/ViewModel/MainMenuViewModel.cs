/*
 * Runs the main menu: four category tiles, each navigating to its dashboard, plus the last
 * read-out time and a command that starts a new read-out. Refresh updates the tiles from today's
 * activity and stored targets, then asks the connected hearing system which tiles to show. Finally
 * it raises change for the read-out properties, which are computed from the data service.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The main menu: a tile per category with today's progress, opening its dashboard, and the time
/// of the last read-out, which opens the data-update popup. The step tile shows when the aids
/// count steps, the social tile when they detect the own voice.
/// </summary>
public class MainMenuViewModel : DashboardViewModelBase
{
    private readonly IBleHearingSystemProvider _hearingSystemProvider;
    private readonly ILocalizationService _localizationService;
    private bool _showStepCounter;
    private bool _shouldShowSocialActivity;

    public MainMenuViewModel(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider,
        INavigationService navigationService, IPopupNavigationService popupNavigationService,
        IBleHearingSystemProvider hearingSystemProvider, ILocalizationService localizationService)
        : base(dataService, targetService, dateTimeProvider)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _localizationService = localizationService;
        // Each tile's command navigates to its fixed dashboard path. The main menu tiles get no
        // info icon command.
        ActivityTileViewModel Tile(NormeVanCategory category, string header, string path) =>
            new(category, header, localizationService, new Command.AsyncCommand(_ => navigationService.NavigateAsync(path)));
        StepsCounterTileViewModel = Tile(NormeVanCategory.Steps, "Wellbeing_TargetSettings_Steps", NavigationPaths.StepCounterDashboard);
        MovementTileViewModel = Tile(NormeVanCategory.PhysicalActivity, "Wellbeing_TargetSettings_TargetLabelPhysicalActivity", NavigationPaths.PhysicalActivityDashboard);
        HearingTileViewModel = Tile(NormeVanCategory.Hearing, "Wellbeing_MainMenu_HearingActivity", NavigationPaths.HearingActivityDashboard);
        SocialTileViewModel = Tile(NormeVanCategory.Social, "Wellbeing_MainMenu_SocialActivity", NavigationPaths.SocialActivityDashboard);
        // The read-out starts only after ShowPopupAsync has completed.
        ShowDataUpdatePopupCommand = new Command.AsyncCommand(async _ =>
        {
            await popupNavigationService.ShowPopupAsync(NavigationPaths.DataUpdatePopup);
            await DataService.StartReadout();
        });
    }

    public ActivityTileViewModel StepsCounterTileViewModel { get; }

    public ActivityTileViewModel MovementTileViewModel { get; }

    public ActivityTileViewModel HearingTileViewModel { get; }

    public ActivityTileViewModel SocialTileViewModel { get; }

    public ICommand ShowDataUpdatePopupCommand { get; }

    /// <summary>
    /// This is empty until a sync time exists. Otherwise it shows the localized label, or "Last
    /// sync" without localization, followed by the time in the current culture's short date and
    /// time format.
    /// </summary>
    public string LastSync => DataService.LastSync is { } lastSync
        ? $"{_localizationService?.GetLocalizedString("Wellbeing_MainMenu_LastSync") ?? "Last sync"} {lastSync:g}"
        : string.Empty;

    /// <summary>
    /// This is a computed forward, so it refreshes on screen only when Refresh raises its change.
    /// </summary>
    public bool IsDataReadoutInProgress => DataService.IsDataReadoutInProgress;

    public bool ShowStepCounter
    {
        get => _showStepCounter;
        private set => SetProperty(ref _showStepCounter, value);
    }

    public bool ShouldShowSocialActivity
    {
        get => _shouldShowSocialActivity;
        private set => SetProperty(ref _shouldShowSocialActivity, value);
    }

    protected override async Task Refresh()
    {
        var today = await GetToday();
        foreach (var tile in new[] { StepsCounterTileViewModel, MovementTileViewModel, HearingTileViewModel })
        {
            tile.Update(today, await TargetService.GetTarget(tile.Category), await TargetService.IsTargetEnabled(tile.Category));
        }

        // The social tile has no stored target. Its target is the last social level threshold,
        // always enabled.
        SocialTileViewModel.Update(today, WellbeingValues.SocialLevelMinutes[^1], true);

        var hearingSystem = _hearingSystemProvider.BleHearingSystem;
        // When no hearing system is connected, both visibility flags keep their previous values,
        // which start as false.
        if (hearingSystem != null)
        {
            var wellbeing = hearingSystem.Wellbeing();
            // Only the master side is asked.
            ShowStepCounter = await wellbeing.IsStepCounterSupportedAsync(hearingSystem.MasterSide, CancellationToken.None);
            // The && short-circuits, so the enabled state is queried only when own voice detection
            // is supported.
            ShouldShowSocialActivity = await wellbeing.IsOwnVoiceDetectionSupportedAsync(hearingSystem.MasterSide, CancellationToken.None)
                && await wellbeing.GetOwnVoiceDetectionEnabledAsync(hearingSystem.MasterSide, CancellationToken.None);
        }

        OnPropertyChanged(nameof(LastSync));
        OnPropertyChanged(nameof(IsDataReadoutInProgress));
    }
}
