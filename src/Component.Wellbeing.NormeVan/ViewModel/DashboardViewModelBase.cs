using Component.Contracts;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// A page that shows today's wellbeing data: it refreshes when it opens, when new data is read out
/// and when a target changes, until its page goes away.
/// </summary>
public abstract class DashboardViewModelBase : BaseViewModel
{
    protected readonly IWellbeingDataService DataService;
    protected readonly ITargetService TargetService;
    protected readonly IDateTimeProvider DateTimeProvider;

    protected DashboardViewModelBase(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider)
    {
        DataService = dataService;
        TargetService = targetService;
        DateTimeProvider = dateTimeProvider;
    }

    public async Task Initialize()
    {
        DeregisterEventHandlers();
        DataService.DataChanged += OnChanged;
        TargetService.TargetChanged += OnChanged;
        await Refresh();
    }

    public void DeregisterEventHandlers()
    {
        DataService.DataChanged -= OnChanged;
        TargetService.TargetChanged -= OnChanged;
    }

    protected async Task<HourlyActivity> GetToday()
    {
        var today = DateTimeProvider.Now.Date;
        return HourlyActivity.Sum(today, await DataService.GetActivities(today, today.AddDays(1)));
    }

    protected abstract Task Refresh();

    private async void OnChanged(object sender, EventArgs e) => await Refresh();
}
