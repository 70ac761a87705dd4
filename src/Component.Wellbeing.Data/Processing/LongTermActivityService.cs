using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.Data.DeviceReadout;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;

namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// Compares what the master aid logged since its logging was reset with what the stored fit
/// packets hold; the difference is the activity no readout caught.
/// </summary>
public class LongTermActivityService
{
    private readonly IBleHearingSystemProvider _hearingSystemProvider;
    private readonly FitPacketRepository _repository;
    private readonly IConfigurationService _configurationService;

    public LongTermActivityService(IBleHearingSystemProvider hearingSystemProvider, FitPacketRepository repository,
        IConfigurationService configurationService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _repository = repository;
        _configurationService = configurationService;
    }

    /// <summary>
    /// Null without a hearing system. The missed wearing time is kept in whole hours for the sync
    /// reminder.
    /// </summary>
    public async Task<(LongTermActivity Total, LongTermActivity CatchedUp, MissingLongTermActivity Missing)?> GetAsync()
    {
        var hearingSystem = _hearingSystemProvider.BleHearingSystem;
        if (hearingSystem == null)
        {
            return null;
        }

        var side = hearingSystem.MasterSide;
        var wellbeing = hearingSystem.Wellbeing();
        var total = WellbeingDataProcessor.FromDevice(
            await wellbeing.GetSnapshotMobilityClassesAsync(side, CancellationToken.None),
            await wellbeing.GetOperationTimeCounter(side, CancellationToken.None));
        var catchedUp = WellbeingDataProcessor.Sum((await _repository.GetAllAsync()).Where(p => p.Side == side).ToList());
        var missing = new MissingLongTermActivity { MissedActivity = total.Minus(catchedUp) };
        await _configurationService.SetConfiguration(SyncTimeTrigger.MissedOperationTimeHours, (int)missing.MissedActivity.WearingTime.TotalHours);
        return (total, catchedUp, missing);
    }
}
