/*
 * Builds a category's history chart and the legend above it. Load splits the selected period into
 * contiguous buckets and fetches the hourly records for the whole span in one call. It sums each
 * bucket, scales minutes to hours, and feeds the legend the period's maximum and its average per
 * day. The chart gets two series, which are replaced as whole new collections rather than edited
 * in place. Changing the period through HandlePeriodChange always triggers a new Load.
 * HistoryContentViewModel turns the sums into per-day legend values, and
 * MovementDurationDisplayViewModel adjusts how movement minutes are displayed.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Models;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The history chart of a category: a day in three parts (morning, afternoon, evening), a week and
/// a month by day, a year by month. Durations are shown in hours, steps as counts; physical
/// activity shows moderate movement as the primary and fast movement as the secondary bars. Each
/// chart ends with an empty entry, as the charts draw one bar fewer than their entries.
/// </summary>
public class HistoryViewModel : BaseViewModel
{
    private readonly IWellbeingDataService _dataService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ILocalizationService _localizationService;
    private readonly IThemeProvider _themeProvider;
    /// <summary>
    /// Charts open on the Day view until a period command changes it.
    /// </summary>
    private HistoricPeriod _currentHistorySelection = HistoricPeriod.Day;
    private ObservableCollection<ChartDataEntry> _primaryChartEntries = new();
    private ObservableCollection<ChartDataEntry> _secondaryChartEntries = new();

    public HistoryViewModel(NormeVanCategory category, IWellbeingDataService dataService, IDateTimeProvider dateTimeProvider,
        IPopupNavigationService popupNavigationService, ILocalizationService localizationService, IThemeProvider themeProvider)
    {
        CurrentNormeVanCategory = category;
        _dataService = dataService;
        _dateTimeProvider = dateTimeProvider;
        _localizationService = localizationService;
        _themeProvider = themeProvider;
        HistoryContentViewModel = new HistoryContentViewModel(category, localizationService)
        {
            AverageDataInfoIconCommand = InfoPopupViewModel.CreateShowCommand(category, popupNavigationService, localizationService, InfoPopupType.AverageDataPopupView)
        };
        // The selection is stored first, which notifies bindings, and the data is reloaded
        // afterwards. Until Load finishes, the chart shows the old period's entries under the new
        // selection.
        HandlePeriodChange = new Command.AsyncCommand<HistoricPeriod>(async period =>
        {
            CurrentHistorySelection = period;
            await Load();
        });
    }

    public NormeVanCategory CurrentNormeVanCategory { get; }

    public HistoryContentViewModel HistoryContentViewModel { get; }

    public ICommand HandlePeriodChange { get; }

    public HistoricPeriod CurrentHistorySelection
    {
        get => _currentHistorySelection;
        set => SetProperty(ref _currentHistorySelection, value);
    }

    public ObservableCollection<ChartDataEntry> PrimaryChartEntries
    {
        get => _primaryChartEntries;
        private set => SetProperty(ref _primaryChartEntries, value);
    }

    public ObservableCollection<ChartDataEntry> SecondaryChartEntries
    {
        get => _secondaryChartEntries;
        private set => SetProperty(ref _secondaryChartEntries, value);
    }

    /// <summary>
    /// Buckets are contiguous, so the first start and the last end bound a single query. Each
    /// bucket then keeps the hours with Start &lt;= Hour &lt; End, so an hour on a boundary counts
    /// once, in the later bucket.
    /// </summary>
    public async Task Load()
    {
        var today = _dateTimeProvider.Now.Date;
        var buckets = Buckets(today, CurrentHistorySelection);
        var hours = await _dataService.GetActivities(buckets[0].Start, buckets[^1].End);
        var sums = buckets.Select(b => (b.Label, Sum: HourlyActivity.Sum(b.Start, hours.Where(h => h.Hour >= b.Start && h.Hour < b.End)))).ToList();
        var isDuration = CurrentNormeVanCategory != NormeVanCategory.Steps;
        // Steps stay as counts, and every other category turns minutes into hours. For example, 90
        // minutes gives 1.5.
        float Scale(int value) => isDuration ? value / 60f : value;
        var colors = _themeProvider?.ActiveColorMapping;
        var primaryColor = CurrentNormeVanCategory switch
        {
            NormeVanCategory.Steps => colors?.History_Steps_Chart_Legend_PrimaryColor,
            NormeVanCategory.Social => colors?.History_SocialActivity_Chart_Legend_PrimaryColor,
            NormeVanCategory.Hearing => colors?.History_HearingActivity_Chart_Legend_PrimaryColor,
            _ => colors?.History_ModerateActivity_Chart_Legend_PrimaryColor
        } ?? Drawing.Color.SteelBlue;
        var textColor = colors?.History_SecondaryTextColor ?? Drawing.Color.Gray;
        var isPhysical = CurrentNormeVanCategory == NormeVanCategory.PhysicalActivity;

        // Physical activity plots moderate minutes here. Every other category plots its
        // WellbeingValues figure. ValueLabel repeats the bucket label.
        var primary = sums.Select(s => new ChartDataEntry
        {
            Label = s.Label,
            ValueLabel = s.Label,
            Value = Scale(isPhysical ? s.Sum.ModerateMinutes : WellbeingValues.Of(CurrentNormeVanCategory, s.Sum)),
            Color = primaryColor,
            TextColor = textColor
        }).ToList();
        // Only physical activity has real secondary values, the fast minutes. Other categories get
        // a zero entry per bucket, so both series always have the same length.
        var secondary = sums.Select(s => new ChartDataEntry
        {
            Label = s.Label,
            Value = isPhysical ? Scale(s.Sum.FastMinutes) : 0,
            Color = colors?.History_FastActivity_Chart_Legend_PrimaryColor ?? Drawing.Color.DarkBlue,
            TextColor = textColor
        }).ToList();

        // The maximum is taken across both series, so one scale fits both. DefaultIfEmpty keeps
        // Max from throwing if there are no entries.
        var max = primary.Concat(secondary).Select(e => e.Value).DefaultIfEmpty(0).Max();
        // The legend counts the days of the period up to today.
        HistoryContentViewModel.Update(max, sums.Select(s => s.Sum).ToList(), (today.AddDays(1) - buckets[0].Start).Days, CurrentHistorySelection);
        // The empty closing entries are added only after the legend update, so they affect neither
        // the maximum nor the averages.
        primary.Add(new ChartDataEntry { Label = string.Empty, TextColor = textColor });
        secondary.Add(new ChartDataEntry { Label = string.Empty, TextColor = textColor });
        // Each assignment replaces the collection, so each series raises a single property change
        // instead of one per item.
        SecondaryChartEntries = new ObservableCollection<ChartDataEntry>(secondary);
        PrimaryChartEntries = new ObservableCollection<ChartDataEntry>(primary);
    }

    private List<(string Label, DateTime Start, DateTime End)> Buckets(DateTime today, HistoricPeriod period)
    {
        var culture = CultureInfo.CurrentCulture;
        switch (period)
        {
            case HistoricPeriod.Week:
                // A week is the seven days ending with today, labelled with the current culture's
                // abbreviated day names.
                return Enumerable.Range(-6, 7).Select(d => today.AddDays(d))
                    .Select(d => (culture.DateTimeFormat.GetAbbreviatedDayName(d.DayOfWeek), d, d.AddDays(1))).ToList();
            case HistoricPeriod.Month:
                // A month is the thirty days ending with today, labelled by day of month. A label
                // can repeat when the span crosses a month end.
                return Enumerable.Range(-29, 30).Select(d => today.AddDays(d))
                    .Select(d => (d.Day.ToString(culture), d, d.AddDays(1))).ToList();
            case HistoricPeriod.Year:
            // Overall is charted exactly like Year: the twelve calendar months ending with the
            // current month, including the unfinished current one.
            case HistoricPeriod.Overall:
                var month = new DateTime(today.Year, today.Month, 1);
                return Enumerable.Range(-11, 12).Select(m => month.AddMonths(m))
                    .Select(m => (culture.DateTimeFormat.GetAbbreviatedMonthName(m.Month), m, m.AddMonths(1))).ToList();
            default:
                // A day has three unequal parts: morning from 0 to 12, afternoon from 12 to 18,
                // and evening from 18 to midnight.
                return new List<(string, DateTime, DateTime)>
                {
                    (Localize("Wellbeing_HistoryChart_Period_Morning"), today, today.AddHours(12)),
                    (Localize("Wellbeing_HistoryChart_Period_Afternoon"), today.AddHours(12), today.AddHours(18)),
                    (Localize("Wellbeing_HistoryChart_Period_Evening"), today.AddHours(18), today.AddDays(1))
                };
        }
    }

    /// <summary>
    /// When there is no localization service, or it returns null, the key itself is shown.
    /// </summary>
    private string Localize(string key) => _localizationService?.GetLocalizedString(key) ?? key;
}

/// <summary>
/// The legend above a history chart: the chart's scale and the day's totals, or on the other
/// periods the average day.
/// </summary>
public class HistoryContentViewModel : BaseViewModel
{
    /// <summary>
    /// This starts at 1, matching the minimum that Update enforces.
    /// </summary>
    private int _maxValue = 1;
    private bool _shouldShowAverageDataLegend;
    private int _socialActivityLevel;

    public HistoryContentViewModel(NormeVanCategory category, ILocalizationService localizationService)
    {
        ChartType = category;
        StepsActivityDisplayViewModel = new ActivityDisplayViewModel(category, localizationService);
        ModerateMovementDisplayViewModel = new MovementDurationDisplayViewModel(localizationService);
        FastMovementDisplayViewModel = new MovementDurationDisplayViewModel(localizationService);
        HearingTimeDisplayViewModel = new ActivityDisplayViewModel(NormeVanCategory.Hearing, localizationService);
    }

    public NormeVanCategory ChartType { get; }

    /// <summary>
    /// The top of the chart's scale: the largest value rounded up, at least 1.
    /// </summary>
    public int MaxValue
    {
        get => _maxValue;
        private set => SetProperty(ref _maxValue, value);
    }

    /// <summary>
    /// The day's total, or the period's average day, in steps or minutes.
    /// </summary>
    public ActivityDisplayViewModel StepsActivityDisplayViewModel { get; }

    /// <summary>
    /// The same for moderate movement, fast movement and hearing time, in minutes.
    /// </summary>
    public ActivityDisplayViewModel ModerateMovementDisplayViewModel { get; }

    public ActivityDisplayViewModel FastMovementDisplayViewModel { get; }

    public ActivityDisplayViewModel HearingTimeDisplayViewModel { get; }

    public bool ShouldShowAverageDataLegend
    {
        get => _shouldShowAverageDataLegend;
        private set => SetProperty(ref _shouldShowAverageDataLegend, value);
    }

    public int SocialActivityLevel
    {
        get => _socialActivityLevel;
        private set => SetProperty(ref _socialActivityLevel, value);
    }

    public ICommand AverageDataInfoIconCommand { get; set; }

    internal void Update(float max, IReadOnlyList<HourlyActivity> sums, int days, HistoricPeriod period)
    {
        // Each period total is divided by the day count and rounded with Math.Round's default
        // to-even rule. For example, 500 minutes over 7 days gives 71.43, shown as 71.
        int PerDay(Func<HourlyActivity, int> value) => (int)Math.Round(sums.Sum(value) / (double)days);
        // The maximum is rounded up to an integer, with 1 as the floor. For example, 2.3 gives 3,
        // and an empty chart with maximum 0 gives 1.
        MaxValue = Math.Max(1, (int)Math.Ceiling(max));
        // This value follows the chart's category, so for a Hearing or Physical chart the "steps"
        // display actually shows minutes.
        var perDay = PerDay(sum => WellbeingValues.Of(ChartType, sum));
        StepsActivityDisplayViewModel.Value = perDay;
        ModerateMovementDisplayViewModel.Value = PerDay(sum => sum.ModerateMinutes);
        FastMovementDisplayViewModel.Value = PerDay(sum => sum.FastMinutes);
        HearingTimeDisplayViewModel.Value = PerDay(sum => sum.WearingMinutes);
        // The average legend is shown on every period except Day. On Day the day count is 1, so
        // the values are the day's totals.
        ShouldShowAverageDataLegend = period != HistoricPeriod.Day;
        // The level comes from this category's per-day value. It reflects social minutes only when
        // ChartType is Social.
        SocialActivityLevel = WellbeingValues.SocialLevel(perDay);
    }
}

/// <summary>
/// A movement duration in the history legend, which has no hours-and-minutes form: total minutes
/// below an hour, whole hours from an hour on.
/// </summary>
public class MovementDurationDisplayViewModel : ActivityDisplayViewModel
{
    public MovementDurationDisplayViewModel(ILocalizationService localizationService)
        : base(NormeVanCategory.PhysicalActivity, localizationService)
    {
    }

    /// <summary>
    /// Hours are shown exactly when total minutes are not, so the two displays are always mutually
    /// exclusive.
    /// </summary>
    public override bool ShouldShowTotalHours => !ShouldShowTotalMinutes;
}
