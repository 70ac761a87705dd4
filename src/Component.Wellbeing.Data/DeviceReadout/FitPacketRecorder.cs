/*
 * Records fit-packet readouts once Start subscribes to the readout service. Each packet readout is
 * stored through the repository, with each packet given an end time, and every packet or minute
 * readout adds a summary line to an in-memory log. The log is guarded by a lock on the list
 * itself.
 */
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Microsoft.Extensions.Logging;

namespace Component.Wellbeing.Data.DeviceReadout;

/// <summary>
/// Stores every fit packet that the readout (013) reports, and keeps a log of the readouts for the
/// device readout debug page.
/// </summary>
public class FitPacketRecorder
{
    private readonly IFitPacketReadoutService _readoutService;
    private readonly FitPacketRepository _repository;
    private readonly ILogger<FitPacketRecorder> _logger;
    /// <summary>
    /// Grows with every readout and is never trimmed.
    /// </summary>
    private readonly List<string> _readouts = new();

    public FitPacketRecorder(IFitPacketReadoutService readoutService, FitPacketRepository repository, ILogger<FitPacketRecorder> logger)
    {
        _readoutService = readoutService;
        _repository = repository;
        _logger = logger;
    }

    public IReadOnlyList<string> Readouts
    {
        // Returns a copy, so callers can enumerate it without holding the lock.
        get { lock (_readouts) return _readouts.ToList(); }
    }

    public void Start()
    {
        // Calling Start twice subscribes twice, which logs and stores each readout twice.
        _readoutService.NewFitPacket += OnNewFitPacket;
        _readoutService.NewFitMinute += OnNewFitMinute;
    }

    private async void OnNewFitPacket(object sender, FitPacketEventArgs e)
    {
        // Logged before storing, so the log also shows readouts whose storage fails. For three
        // packets starting at T, the times passed are T, T − Duration and T − 2 × Duration.
        Log(e, "fit packets");
        // The readout lists the newest packet first; each older one ended a packet length earlier.
        var packets = e.FitPackets
            .Select((packet, index) => StoredFitPacket.From(packet, e.ReadoutSide, e.ReadoutStartUtc - index * StoredFitPacket.Duration))
            .ToList();
        try
        {
            await _repository.AddAsync(packets);
        }
        catch (Exception exception)
        {
            // Logged rather than rethrown, because an exception escaping an async void handler
            // cannot be caught by the event raiser.
            _logger.LogError(exception, "Storing {Count} fit packets failed", packets.Count);
        }
    }

    /// <summary>
    /// Minute readouts are only logged, never stored.
    /// </summary>
    private void OnNewFitMinute(object sender, FitPacketEventArgs e) => Log(e, "fit minute and packets");

    private void Log(FitPacketEventArgs e, string what)
    {
        lock (_readouts)
        {
            // Produces a line such as "<local time> Left: 3 fit packets", followed by ", OTC n"
            // only when the operation time counter is present.
            _readouts.Add($"{e.ReadoutStartUtc.ToLocalTime():g} {e.ReadoutSide}: {e.FitPackets.Count} {what}" +
                          (e.OperationTimeCounter is { } otc ? $", OTC {otc}" : ""));
        }
    }
}
