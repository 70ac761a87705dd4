/*
 * Turns all stored packets into daily activities through WellbeingDataProcessor and publishes the
 * list on the UI thread. It loads once at construction and again after every PacketsAdded.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Component.Contracts;
using Component.Wellbeing.Data.DeviceReadout;

namespace Component.Wellbeing.Data.Processing.ViewModels;

/// <summary>
/// The stored fit packets as daily values per aid; reloaded whenever packets are stored.
/// </summary>
public partial class RawDataViewModel : ObservableObject
{
    private readonly FitPacketRepository _repository;
    private readonly IUiThreadService _uiThreadService;

    /// <summary>
    /// Starts empty, so bindings see an empty list until the first load finishes.
    /// </summary>
    [ObservableProperty] private IReadOnlyList<RawActivity> activities = new List<RawActivity>();

    public RawDataViewModel(FitPacketRepository repository, IUiThreadService uiThreadService)
    {
        _repository = repository;
        _uiThreadService = uiThreadService;
        _repository.PacketsAdded += async (_, _) => await Load();
        // The first load is not awaited in the constructor.
        _ = Load();
    }

    private async Task Load()
    {
        var activities = WellbeingDataProcessor.DailyActivities(await _repository.GetAllAsync());
        // The setter raises change notification for the bindings, so the assignment is made on the
        // UI thread.
        await _uiThreadService.ExecuteOnUiThread(() => Activities = activities);
    }
}
