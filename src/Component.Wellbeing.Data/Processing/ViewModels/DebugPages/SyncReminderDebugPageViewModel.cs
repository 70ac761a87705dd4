/*
 * Loads four sync reminder configuration values into observable properties through Initialize and
 * writes them back through the generated SaveCommand. The latest fit-packet time is split into a
 * date and a time of day so each can be edited on its own, and the two are joined again on save.
 * Saving before Initialize writes the default values: DateTime.MinValue and zeroes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;

namespace Component.Wellbeing.Data.Processing.ViewModels.DebugPages;

/// <summary>
/// Shows and edits the sync reminder's settings (<see cref="SyncTimeTrigger"/>).
/// </summary>
public partial class SyncReminderDebugPageViewModel : ObservableObject
{
    private readonly IConfigurationService _configurationService;

    /// <summary>
    /// The toolkit generates a public property with change notification from each of these fields.
    /// </summary>
    [ObservableProperty] private DateTime latestFitPacketReceived;
    [ObservableProperty] private TimeSpan latestFitPacketReceivedTimeSpan;
    [ObservableProperty] private int elapsedDaysSincePreviousSync;
    [ObservableProperty] private int missedOperationTimeHours;
    [ObservableProperty] private int popupShownForMissedOperationTimeHours;

    public SyncReminderDebugPageViewModel(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
    }

    public async Task Initialize()
    {
        var latest = await _configurationService.GetConfiguration(SyncTimeTrigger.LatestFitPacketReceived);
        // A stored value of day D at 14:30 becomes D at midnight here and 14:30 below.
        LatestFitPacketReceived = latest.Date;
        LatestFitPacketReceivedTimeSpan = latest.TimeOfDay;
        ElapsedDaysSincePreviousSync = await _configurationService.GetConfiguration(SyncTimeTrigger.ElapsedDaysSincePreviousSync);
        MissedOperationTimeHours = await _configurationService.GetConfiguration(SyncTimeTrigger.MissedOperationTimeHours);
        PopupShownForMissedOperationTimeHours = await _configurationService.GetConfiguration(SyncTimeTrigger.PopupShownForMissedOperationTimeHours);
    }

    /// <summary>
    /// Generates SaveCommand for the page to bind.
    /// </summary>
    [RelayCommand]
    private async Task Save()
    {
        // Date drops any time part before the span is added, so the two halves recombine exactly;
        // a span of 24 hours or more rolls into a later day.
        await _configurationService.SetConfiguration(SyncTimeTrigger.LatestFitPacketReceived, LatestFitPacketReceived.Date + LatestFitPacketReceivedTimeSpan);
        // Each value is written separately, so a failure partway leaves the earlier values saved.
        await _configurationService.SetConfiguration(SyncTimeTrigger.ElapsedDaysSincePreviousSync, ElapsedDaysSincePreviousSync);
        await _configurationService.SetConfiguration(SyncTimeTrigger.MissedOperationTimeHours, MissedOperationTimeHours);
        await _configurationService.SetConfiguration(SyncTimeTrigger.PopupShownForMissedOperationTimeHours, PopupShownForMissedOperationTimeHours);
    }
}
