/*
 * Runs the social dashboard for the Social category: a tile with an info popup, and a history view
 * model. Refresh reads whether the info banner was closed, updates the tile from today's data,
 * then loads the history. Closing the banner stores that flag before hiding the banner, so later
 * refreshes keep it hidden.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;

namespace Component.Wellbeing.NormeVan.ViewModel.SocialActivity;

/// <summary>
/// The social dashboard: today's level of conversation and streaming, and its history.
/// </summary>
public class SocialActivityDashboardViewModel : DashboardViewModelBase
{
    private readonly IConfigurationService _configurationService;
    private bool _shouldShowInfoBanner;

    public SocialActivityDashboardViewModel(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider,
        IConfigurationService configurationService, IPopupNavigationService popupNavigationService,
        ILocalizationService localizationService, IThemeProvider themeProvider)
        : base(dataService, targetService, dateTimeProvider)
    {
        _configurationService = configurationService;
        SocialActivity = new TileViewModel(TileType.SocialActivity, new ActivityTileViewModel(NormeVanCategory.Social, "Wellbeing_MainMenu_SocialActivity",
            localizationService, activityTileInfoIconCommand: InfoPopupViewModel.CreateShowCommand(NormeVanCategory.Social, popupNavigationService, localizationService)));
        HistoryViewModel = new HistoryViewModel(NormeVanCategory.Social, dataService, dateTimeProvider, popupNavigationService, localizationService, themeProvider);
        CloseInfoBannerCommand = new Command.AsyncCommand(async _ =>
        {
            // The flag is written first because Refresh reads it again, and the banner must stay
            // hidden on later refreshes.
            await _configurationService.SetConfiguration(ConfigurationKeys.SocialInfoBannerClosed, true);
            ShouldShowInfoBanner = false;
        });
    }

    public TileViewModel SocialActivity { get; }

    public HistoryViewModel HistoryViewModel { get; }

    public bool ShouldShowInfoBanner
    {
        get => _shouldShowInfoBanner;
        private set => SetProperty(ref _shouldShowInfoBanner, value);
    }

    public ICommand CloseInfoBannerCommand { get; }

    protected override async Task Refresh()
    {
        ShouldShowInfoBanner = !await _configurationService.GetConfiguration(ConfigurationKeys.SocialInfoBannerClosed);
        // The tile does not get a user target from the target service. It gets the last entry of
        // SocialLevelMinutes, and a fixed true where the step dashboard passes its target-enabled
        // flag.
        SocialActivity.TileContentViewModel.Update(await GetToday(), WellbeingValues.SocialLevelMinutes[^1], true);
        await HistoryViewModel.Load();
    }
}
