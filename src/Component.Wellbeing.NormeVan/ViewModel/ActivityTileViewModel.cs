/*
 * Holds one category tile's view state: its header, today's progress, its moderate and fast
 * movement minutes, its social level and progress bar, and optionally distance and calories. The
 * owning dashboard builds the tile once and then pushes fresh data through Update on each refresh.
 * Every field is filled whatever the category, and the page template bound to the tile's TileType
 * picks which ones to show. TileViewModel wraps a tile for a dashboard and writes its own TileType
 * into the content.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// One tile of a category (main menu or dashboard): the header, today's progress against the
/// target, and what the category's cards show besides (movement split into moderate and fast, the
/// social level, distance and calories).
/// </summary>
public class ActivityTileViewModel : BaseViewModel
{
    private readonly ILocalizationService _localizationService;
    private int _level;
    private string _distanceWalked;
    private string _caloriesBurned;

    public ActivityTileViewModel(NormeVanCategory category, string headerKey, ILocalizationService localizationService,
        ICommand navigateToDashboardCommand = null, ICommand activityTileInfoIconCommand = null)
    {
        _localizationService = localizationService;
        Category = category;
        // Without a localization service the header shows the raw key.
        TileHeader = localizationService?.GetLocalizedString(headerKey) ?? headerKey;
        DailyProgressViewModel = new DailyProgressViewModel(category, localizationService);
        // Both movement displays use the PhysicalActivity category, whatever the tile's own
        // category is. Only the value assigned in Update tells them apart.
        DailyModerateMovementDisplayViewModel = new ActivityDisplayViewModel(NormeVanCategory.PhysicalActivity, localizationService);
        DailyFastMovementDisplayViewModel = new ActivityDisplayViewModel(NormeVanCategory.PhysicalActivity, localizationService);
        NavigateToDashboardCommand = navigateToDashboardCommand;
        ActivityTileInfoIconCommand = activityTileInfoIconCommand;
    }

    public NormeVanCategory Category { get; }

    /// <summary>
    /// The card this content is shown in (the tile's triggers read it from the content).
    /// </summary>
    public TileType TileType { get; set; }

    public string TileHeader { get; }

    public DailyProgressViewModel DailyProgressViewModel { get; }

    public string DailyActivity => DailyProgressViewModel.DailyActivity;

    public ICommand NavigateToDashboardCommand { get; }

    public ICommand ActivityTileInfoIconCommand { get; }

    public ActivityDisplayViewModel DailyModerateMovementDisplayViewModel { get; }

    public ActivityDisplayViewModel DailyFastMovementDisplayViewModel { get; }

    public ProgressBarViewModel ProgressBarViewModel { get; } = new();

    public int Level
    {
        get => _level;
        private set => SetProperty(ref _level, value);
    }

    public string DistanceWalked
    {
        get => _distanceWalked;
        private set => SetProperty(ref _distanceWalked, value);
    }

    public string DistanceWalkedUnit => "km";

    public string CaloriesBurned
    {
        get => _caloriesBurned;
        private set => SetProperty(ref _caloriesBurned, value);
    }

    public string CaloriesBurnedUnit => "kcal";

    public void Update(HourlyActivity today, int target, bool targetEnabled)
    {
        // The progress value is the category's own figure for today, taken from
        // WellbeingValues.Of.
        DailyProgressViewModel.Update(WellbeingValues.Of(Category, today), target, targetEnabled);
        DailyModerateMovementDisplayViewModel.Value = today.ModerateMinutes;
        DailyFastMovementDisplayViewModel.Value = today.FastMinutes;
        Level = WellbeingValues.SocialLevel(today.SocialMinutes);
        // This is integer arithmetic, so the percentage truncates, and it can exceed 100 once the
        // social minutes pass the last level threshold. For example, with a last threshold of 120
        // minutes, 30 social minutes give 25 and 150 give 125.
        ProgressBarViewModel.ProgressBarStatus = 100 * today.SocialMinutes / WellbeingValues.SocialLevelMinutes[^1];
        // DailyActivity is a computed forward to DailyProgressViewModel, so it raises no change of
        // its own. This call makes bindings re-read it.
        OnPropertyChanged(nameof(DailyActivity));
    }

    /// <summary>
    /// Values are formatted with the current culture: distance with one decimal, calories as a
    /// whole number.
    /// </summary>
    public void UpdateDistanceAndCalories(int steps, double heightInCm, double weightInKg)
    {
        DistanceWalked = WellbeingValues.DistanceInKm(steps, heightInCm).ToString("0.0");
        CaloriesBurned = WellbeingValues.Calories(steps, weightInKg).ToString("0");
    }
}

/// <summary>
/// A dashboard tile: which card it shows and that card's content.
/// </summary>
public class TileViewModel : BaseViewModel
{
    private bool _isTileVisible = true;

    public TileViewModel(TileType tileType, ActivityTileViewModel tileContentViewModel)
    {
        TileType = tileType;
        TileContentViewModel = tileContentViewModel;
        // The wrapper writes its tile type into the shared content. If one content object were
        // wrapped twice, the last wrapper's type would win.
        tileContentViewModel.TileType = tileType;
    }

    public TileType TileType { get; }

    public ActivityTileViewModel TileContentViewModel { get; }

    public bool IsTileVisible
    {
        get => _isTileVisible;
        set => SetProperty(ref _isTileVisible, value);
    }
}
