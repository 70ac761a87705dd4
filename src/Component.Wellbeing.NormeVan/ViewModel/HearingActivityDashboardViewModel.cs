/*
 * Drives the hearing dashboard, which has one wearing-time tile and a history chart. On each
 * refresh it reads today's activity and the hearing target, then reloads the history for whichever
 * period is selected.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The hearing dashboard: today's wearing time against its target, and its history.
/// </summary>
public class HearingActivityDashboardViewModel : DashboardViewModelBase
{
    public HearingActivityDashboardViewModel(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider,
        IPopupNavigationService popupNavigationService, ILocalizationService localizationService, IThemeProvider themeProvider)
        : base(dataService, targetService, dateTimeProvider)
    {
        // The tile's info icon opens the hearing info popup. No dashboard navigation command is
        // passed.
        HearingActivity = new TileViewModel(TileType.HearingActivity, new ActivityTileViewModel(NormeVanCategory.Hearing, "Wellbeing_MainMenu_HearingActivity",
            localizationService, activityTileInfoIconCommand: InfoPopupViewModel.CreateShowCommand(NormeVanCategory.Hearing, popupNavigationService, localizationService)));
        HistoryViewModel = new HistoryViewModel(NormeVanCategory.Hearing, dataService, dateTimeProvider, popupNavigationService, localizationService, themeProvider);
    }

    public TileViewModel HearingActivity { get; }

    public HistoryViewModel HistoryViewModel { get; }

    protected override async Task Refresh()
    {
        // Today's activity, the target and the enabled flag are awaited in that order before the
        // single Update call. The history reload starts only after the tile has been updated.
        HearingActivity.TileContentViewModel.Update(await GetToday(), await TargetService.GetTarget(NormeVanCategory.Hearing),
            await TargetService.IsTargetEnabled(NormeVanCategory.Hearing));
        await HistoryViewModel.Load();
    }
}
