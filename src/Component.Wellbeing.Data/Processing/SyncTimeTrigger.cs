using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Data.DeviceReadout;

namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// Keeps the settings that tell when the aids' wellbeing data was last synchronised: the time of
/// the latest stored fit packet and the days that had passed since the sync before it. The missed
/// operation time and the one a popup was shown for are kept here too.
/// </summary>
public class SyncTimeTrigger
{
    private const string ServiceName = "SyncTimeTrigger";

    public static readonly ConfigurationKey<DateTime> LatestFitPacketReceived = new(ServiceName, nameof(LatestFitPacketReceived), DateTime.MinValue);
    public static readonly ConfigurationKey<int> ElapsedDaysSincePreviousSync = new(ServiceName, nameof(ElapsedDaysSincePreviousSync), 0);
    public static readonly ConfigurationKey<int> MissedOperationTimeHours = new(ServiceName, nameof(MissedOperationTimeHours), 0);
    public static readonly ConfigurationKey<int> PopupShownForMissedOperationTimeHours = new(ServiceName, nameof(PopupShownForMissedOperationTimeHours), 0);

    private readonly FitPacketRepository _repository;
    private readonly IConfigurationService _configurationService;

    public SyncTimeTrigger(FitPacketRepository repository, IConfigurationService configurationService)
    {
        _repository = repository;
        _configurationService = configurationService;
    }

    public void Start() => _repository.PacketsAdded += OnPacketsAdded;

    private async void OnPacketsAdded(object sender, IReadOnlyList<StoredFitPacket> packets)
    {
        var latest = DateTime.SpecifyKind(packets.Max(p => p.EndUtc), DateTimeKind.Utc).ToLocalTime();
        var previous = await _configurationService.GetConfiguration(LatestFitPacketReceived);
        if (latest <= previous)
        {
            return;
        }

        if (previous != DateTime.MinValue)
        {
            await _configurationService.SetConfiguration(ElapsedDaysSincePreviousSync, (latest - previous).Days);
        }

        await _configurationService.SetConfiguration(LatestFitPacketReceived, latest);
    }
}
