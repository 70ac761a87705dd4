using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// A count of steps, or a duration shown as total minutes below an hour and as hours and minutes above.
/// </summary>
public class ActivityDisplayViewModel : BaseViewModel
{
    private int _value;

    public ActivityDisplayViewModel(NormeVanCategory category, ILocalizationService localizationService)
    {
        Category = category;
        HoursAbbreviation = localizationService?.GetLocalizedString("Wellbeing_HoursAbbreviation") ?? "h";
        MinutesAbbreviation = localizationService?.GetLocalizedString("Wellbeing_MinutesAbbreviation") ?? "min";
    }

    public NormeVanCategory Category { get; }

    /// <summary>Steps, or minutes.</summary>
    public int Value
    {
        get => _value;
        set
        {
            if (SetProperty(ref _value, value))
            {
                foreach (var name in new[] { nameof(Hours), nameof(Minutes), nameof(TotalMinutes), nameof(TotalHours), nameof(ShouldShowHoursAndMinutes), nameof(ShouldShowTotalHours), nameof(ShouldShowTotalMinutes), nameof(Activity), nameof(ActivityAsString) })
                {
                    OnPropertyChanged(name);
                }
            }
        }
    }

    public string HoursAbbreviation { get; }

    public string MinutesAbbreviation { get; }

    public int Hours => Value / 60;

    public int Minutes => Value % 60;

    public int TotalMinutes => Value;

    /// <summary>The whole duration in hours, to a tenth (45 min are 0.8 h).</summary>
    public double TotalHours => Math.Round(Value / 60d, 1);

    public bool ShouldShowHoursAndMinutes => Value >= 60;

    public bool ShouldShowTotalMinutes => Value < 60;

    /// <summary>
    /// Below an hour, for the hearing history legend, which shows total hours or hours and minutes:
    /// never true together with ShouldShowHoursAndMinutes.
    /// </summary>
    public virtual bool ShouldShowTotalHours => !ShouldShowHoursAndMinutes;

    public string Activity => Category == NormeVanCategory.Steps ? Value.ToString("N0") : ActivityAsString;

    public string ActivityAsString => Category == NormeVanCategory.Steps
        ? Value.ToString("N0")
        : ShouldShowHoursAndMinutes ? $"{Hours}{HoursAbbreviation} {Minutes}{MinutesAbbreviation}" : $"{Value}{MinutesAbbreviation}";
}

/// <summary>
/// What a progress chart view draws: the share of the target reached (0 to 100) and its colours.
/// The view hands in the command that redraws it.
/// </summary>
public class ProgressChartViewModel : BaseViewModel
{
    private float _currentProgress;

    public float CurrentProgress
    {
        get => _currentProgress;
        set
        {
            if (SetProperty(ref _currentProgress, value))
            {
                InvalidateCommand?.Execute(null);
            }
        }
    }

    public MauiColor ChartBackgroundColor { get; set; } = MauiColor.FromRgba(0, 0, 0, 40);

    public MauiColor EntryColor { get; set; } = MauiColor.FromRgb(255, 255, 255);

    public float ChartLineSize { get; set; } = 8f;

    public ICommand InvalidateCommand { get; set; }
}

/// <summary>
/// Today's value of a category against its target: the texts and progress of a tile.
/// </summary>
public class DailyProgressViewModel : BaseViewModel
{
    private readonly ILocalizationService _localizationService;
    private bool _isGoalEnabled;
    private string _achievementText;

    public DailyProgressViewModel(NormeVanCategory category, ILocalizationService localizationService)
    {
        _localizationService = localizationService;
        ActivityDisplayViewModel = new ActivityDisplayViewModel(category, localizationService);
        ActivityTargetDisplayViewModel = new ActivityDisplayViewModel(category, localizationService);
    }

    public ActivityDisplayViewModel ActivityDisplayViewModel { get; }

    public ActivityDisplayViewModel ActivityTargetDisplayViewModel { get; }

    public ProgressChartViewModel TileProgressChartViewModel { get; } = new();

    public ProgressChartViewModel CircularProgressChartViewModel { get; } = new();

    public bool IsGoalEnabled
    {
        get => _isGoalEnabled;
        private set
        {
            if (SetProperty(ref _isGoalEnabled, value))
            {
                OnPropertyChanged(nameof(IsGoalVisible));
            }
        }
    }

    public bool IsGoalVisible => IsGoalEnabled;

    public string DailyActivity => ActivityDisplayViewModel.Activity;

    public string DailyGoalText => ActivityTargetDisplayViewModel.Activity;

    public string AchievementText
    {
        get => _achievementText;
        private set => SetProperty(ref _achievementText, value);
    }

    /// <summary>
    /// Percentage of the target reached, at most 100; 0 while no target is set.
    /// </summary>
    public float Progress => IsGoalEnabled && ActivityTargetDisplayViewModel.Value > 0
        ? Math.Min(100f, 100f * ActivityDisplayViewModel.Value / ActivityTargetDisplayViewModel.Value)
        : 0f;

    public void Update(int value, int target, bool targetEnabled)
    {
        ActivityDisplayViewModel.Value = value;
        ActivityTargetDisplayViewModel.Value = target;
        IsGoalEnabled = targetEnabled;
        TileProgressChartViewModel.CurrentProgress = Progress;
        CircularProgressChartViewModel.CurrentProgress = Progress;
        AchievementText = !targetEnabled
            ? Localize("Wellbeing_DailyGoal_NotSet", "No goal set")
            : Progress >= 100
                ? Localize("Wellbeing_DailyGoal_Reached", "Goal reached")
                : $"{(int)Progress}%";
        OnPropertyChanged(nameof(DailyActivity));
        OnPropertyChanged(nameof(DailyGoalText));
        OnPropertyChanged(nameof(Progress));
    }

    private string Localize(string key, string fallback) => _localizationService?.GetLocalizedString(key) ?? fallback;
}

/// <summary>
/// The bar of the social activity tile: the share of the way to the top level, in star parts of
/// a grid (filled and empty parts add up to 100).
/// </summary>
public class ProgressBarViewModel : BaseViewModel
{
    private int _progressBarStatus;

    public int ProgressBarStatus
    {
        get => _progressBarStatus;
        set
        {
            if (SetProperty(ref _progressBarStatus, Math.Clamp(value, 0, 100)))
            {
                OnPropertyChanged(nameof(ProgressBarStatusInverse));
                OnPropertyChanged(nameof(IsBarFull));
            }
        }
    }

    public int ProgressBarStatusInverse => 100 - ProgressBarStatus;

    public bool IsBarFull => ProgressBarStatus >= 100;
}
