/*
 * Reads, checks support for and writes the IntelliZoom setting on the hearing aids. The setting is
 * read only over Bluetooth, and without a Bluetooth connection the reading is Unknown. Support
 * checks and per-side writes use the side's Bluetooth link first, then the acoustic channel, and
 * throw when neither exists. WriteAsync chooses the same three routes as the other volume
 * services: Bluetooth to both sides, acoustic to both sides, or each side separately. After a
 * fully successful write it raises ChangedByUser once.
 */
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Services;
/// <summary>
/// Intelli Zoom Service provides interface to interact with hearing systems wrt .
/// </summary>
internal class IntelliZoomService : BaseService, IIntelliZoomService
{
    private readonly IProgramService _programService;
    /// <summary>
    /// Raised only by the public WriteAsync after a successful write; this class subscribes to no
    /// device events, so device-side changes are not forwarded here.
    /// </summary>
    public event EventHandler<IntelliZoomChangedArgs>? ChangedByUser;

    /// <summary>
    /// Initializes a new instance of the <see cref="IntelliZoomService"/> class.
    /// </summary>
    /// <param name="hearingSystemProvider">The hearing system provider.</param>
    /// <param name="programService">The program service.</param>
    /// <param name="logger">The logger.</param>
    public IntelliZoomService(
        IHearingSystemProvider hearingSystemProvider,
        IProgramService programService,
        ILogger<IntelliZoomService> logger)
        : base(hearingSystemProvider, logger) => _programService = programService;

    /// <inheritdoc />
    public async ValueTask<IntelliZoom> GetAsync(Side side, CancellationToken cancellationToken)
    {
        // Only a Bluetooth connection is read; the acoustic channel is never queried, so without
        // Bluetooth the result is Unknown.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var intelliZoom = await BleHearingSystem.IntelliZoom().GetAsync(side, cancellationToken);
            // Off from the device is reported as On, so Bluetooth reads never return Off. For
            // example, a device value of Off gives On.
            if (intelliZoom == IntelliZoom.Off)
            {
                intelliZoom = IntelliZoom.On;
            }

            Logger.LogInformation("GetAsync() - called for side : {Side} in BLE with IntelliZoom  {IntelliZoom}", side, intelliZoom);
            return intelliZoom;
        }

        Logger.LogInformation("GetAsync() - called for side : {Side} IntelliZoom : {IntelliZoom}", side, IntelliZoom.Unknown);
        return IntelliZoom.Unknown;
    }

    /// <inheritdoc />
    public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        // The side's current program id is resolved first, and the check then goes through the
        // program-specific overload.
        var programId = await _programService.GetCurrentProgramIdAsync(side);
        return await IsSupportedAsync(programId, side, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
    {
        // Bluetooth is preferred over the acoustic channel; when neither is usable for this side
        // the method throws.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var result = await BleHearingSystem.IntelliZoom().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsSupportedAsync() - for Program {ProgramId} and Side {Side}, In BLE is supported : {IsSupported}", programId, side, result);

            return result;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var result = await ArcHearingSystem.IntelliZoom().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsSupportedAsync() - for Program {ProgramId} and Side {Side}, In ARC is supported : {IsSupported}", programId, side, result);

            return result;
        }

        throw new HearingSystemNotAvailableException("IsSupportedAsync: No hearing system available");
    }

    /// <inheritdoc/>
    public async Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken)
    {
        Logger.LogInformation("WriteAsync() called with IntelliZoom as {IntelliZoom}", intelliZoom);
        // A snapshot of each side's Bluetooth state picks the branch. An empty side list makes
        // TrueForAll true, so the Bluetooth-to-all branch is taken.
        var bluetoothConnectedList = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();
        bool result;
        var logPrefix = $"{nameof(WriteAsync)}(), Writing Intellizoom {intelliZoom}";
        if (bluetoothConnectedList.TrueForAll(x => x) == true)
        {
            result = await BleHearingSystem.IntelliZoom().WriteAsync(intelliZoom, cancellationToken, ReceiverSide.All);
            Logger.LogInformation("{LogPrefix} for side {Side} in Ble Mode was {Result}", logPrefix, ReceiverSide.All, result);
        }
        else if (bluetoothConnectedList.TrueForAll(x => !x) == true)
        {
            // With no side on Bluetooth, the acoustic channel must write both sides or the call
            // throws.
            if (HearingSystemProvider.AcousticAvailable)
            {
                result = await ArcHearingSystem.IntelliZoom().WriteAsync(intelliZoom, cancellationToken, ReceiverSide.All);
                Logger.LogInformation("{LogPrefix} for side {Side} in Arc Mode was {Result}", logPrefix, ReceiverSide.All, result);
            }
            else
            {
                throw new HearingSystemNotAvailableException("Hearing system not available");
            }
        }
        else
        {
            // Mixed connections write each side at the same time. An exception from any side
            // propagates through WhenAll, and the result is true only when every side returned
            // true.
            var tasks = HearingSystemProvider.Sides.Select(side => WriteAsync(intelliZoom, side, cancellationToken)).ToList();
            var results = await Task.WhenAll(tasks);
            result = Array.TrueForAll(results, x => x == true);
        }

        Logger.LogInformation("{LogPrefix} is successful  {Result}", logPrefix, result);
        if (result)
        {
            // The event fires once for the whole write rather than per side, carrying the fixed
            // side value cast from -1 and the written setting.
            ChangedByUser?.Invoke(this, new IntelliZoomChangedArgs((Side)(-1), intelliZoom));
        }
        return result;
    }

    /// <summary>
    /// Writes one side, preferring that side's Bluetooth link and then the acoustic channel, and
    /// throws when neither is available.
    /// </summary>
    private async Task<bool> WriteAsync(IntelliZoom intelliZoom, Side side, CancellationToken cancellationToken)
    {
        bool result;
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            result = await BleHearingSystem.IntelliZoom().WriteAsync(intelliZoom, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing Intellizoom {IntelliZoom} for side {Side} in Ble Mode was {Result}", intelliZoom, side, result);
            return result;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            result = await ArcHearingSystem.IntelliZoom().WriteAsync(intelliZoom, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing Intellizoom {IntelliZoom} for side {Side} in Arc Mode was {Result}", intelliZoom, side, result);
            return result;
        }

        throw new HearingSystemNotAvailableException($"{nameof(WriteAsync)}: No communication channel available");
    }
}
