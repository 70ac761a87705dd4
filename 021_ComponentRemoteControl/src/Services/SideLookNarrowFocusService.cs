/*
 * Reads, checks support for, and writes the Slnf setting on the hearing system. Reads work only
 * over Bluetooth and report Slnf.Unknown otherwise. Support checks try Bluetooth, then the
 * acoustic channel, and can take the current program from the program service. Writes are routed
 * the same way as program writes: one Bluetooth call when every side is connected, one acoustic
 * call when none is, and per-side parallel writes in the mixed case. ChangedByUser is raised only
 * after a successful write.
 */
using Component.RemoteControl.Contracts.Internals;

using Component.HearingAidConnection.Abstractions;

using Microsoft.Extensions.Logging;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.Abstractions;

namespace Component.RemoteControl.Services
{
    internal class SideLookNarrowFocusService : BaseService, ISideLookNarrowFocusService
    {
        private readonly IProgramService _programService;

        /// <summary>
        /// Raised with Side.Unknown after a successful write, so subscribers learn that the whole
        /// system changed.
        /// </summary>
        public event EventHandler<SlnfChangedArgs> ChangedByUser;
        public SideLookNarrowFocusService(
            IHearingSystemProvider hearingSystemProvider,
            IProgramService programService,
            ILogger<SideLookNarrowFocusService> logger) : base(hearingSystemProvider, logger)
        {
            _programService = programService;
        }

        /// <summary>
        /// Slnf.Unknown comes back in two cases: the side is not Bluetooth-connected, or the device
        /// reports it cannot be read. There is no acoustic read path.
        /// </summary>
        public async ValueTask<Slnf> GetAsync(Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var canGetAsync = await BleHearingSystem.Slnf().CanGetAsync(side, cancellationToken);
                if (canGetAsync)
                {
                    var slnf = await BleHearingSystem.Slnf().GetAsync(side, cancellationToken);
                    Logger.LogInformation("GetAsync(), Get async called for side {Side}with BLE and SLNF {Slnf}", side, slnf);
                    return slnf;
                }
                else
                {
                    Logger.LogInformation("GetAsync() called for side {Side}, CanGetAsync is false", side);
                    return Slnf.Unknown;
                }
            }
            Logger.LogInformation("GetAsync() called for side {Side}, SLNF {Slnf}", side, Slnf.Unknown);
            return Slnf.Unknown;
        }

        public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            // This program lookup gets a fresh, uncancellable token, so the caller's token only
            // governs the support query that follows. When Bluetooth is down, the ID comes from
            // the program service's cache.
            var currentProgramId = await _programService.GetCurrentProgramIdAsync(side, new CancellationToken());
            return await IsSupportedAsync(currentProgramId, side, cancellationToken);
        }

        public async Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            // Support is asked for the given program, not the active one, so a caller can check a
            // program before switching to it.
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var isSupported = await BleHearingSystem.Slnf().IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation("IsSupportedAsync(), Called for Side {Side} and Program Id {ProgramId}, with BLE, IsSupported {IsSupported}", side, programId, isSupported);
                return isSupported;
            }
            if (HearingSystemProvider.AcousticAvailable)
            {
                var isSupported = await ArcHearingSystem.Slnf().IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation("IsSupportedAsync(), Called for Side {Side} and Program Id {ProgramId}, with ARC, IsSupported {IsSupported}", side, programId, isSupported);
                return isSupported;
            }
            // Thrown when the side is neither Bluetooth-connected nor reachable acoustically.
            throw new Exceptions.HearingSystemNotAvailableException("Hearing system not available");
        }

        public async Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken)
        {
            Logger.LogInformation("WriteAsync(), called with Slnf  {Slnf}", slnf);
            bool result;
           
            // Holds one Bluetooth-connected flag per side. List.TrueForAll is true for an empty
            // list, so having no sides takes the single Bluetooth branch.
            var bleCompatibilityChecks = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();

            if (bleCompatibilityChecks.TrueForAll(x => x == true))
            {
                result = await BleHearingSystem.Slnf().WriteAsync(slnf, cancellationToken, ReceiverSide.Both);
                Logger.LogInformation("WriteAsync(), Writing Slnf {Slnf} for side {ReceiverSides} in Ble Mode was {IsBleWriteSuccessful}", slnf, ReceiverSide.Both, result);
            }
            else if (bleCompatibilityChecks.TrueForAll(x => x == false))
            {
                // With no side on Bluetooth, the write needs the acoustic channel and throws
                // without it.
                if (HearingSystemProvider.AcousticAvailable)
                {
                    result = await ArcHearingSystem.Slnf().WriteAsync(slnf, cancellationToken, ReceiverSide.Both);
                    Logger.LogInformation("WriteAsync(), Writing Slnf {Slnf} for side {ReceiverSides} in Arc Mode was {IsArcWriteSuccessful}", slnf, ReceiverSide.Both, result);
                }
                else
                    throw new Exceptions.HearingSystemNotAvailableException("Hearing system not available");
            }
            else
            {
                // In the mixed case each side is written on its own, for example left over
                // Bluetooth and right acoustically. The result is true only if all of them
                // succeed, and an exception from any side surfaces through the await.
                var writeTasks = HearingSystemProvider.Sides.Select(side => WriteAsync(slnf, side, cancellationToken)).ToList();
                var writes = await Task.WhenAll(writeTasks);
                result = writes.All(x => x);
            }
           
           Logger.LogInformation("WriteAsync(), called with Slnf  {Slnf}, was {Result}", slnf, result);

            if (result)
            {
                ChangedByUser?.Invoke(this, new SlnfChangedArgs(Side.Unknown, slnf));
            }

            return result;
        }

        /// <summary>
        /// Uses Bluetooth for the side when connected, otherwise the acoustic channel, and throws
        /// when neither is available.
        /// </summary>
        private async Task<bool> WriteAsync(Slnf slnf, Side side, CancellationToken cancellationToken)
        {
            var logPrefix = $"WriteAsync(), Writing Slnf {slnf} ";
            
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var result = await BleHearingSystem.Slnf().WriteAsync(slnf, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation("{LogPrefix} for side {Side} in Ble Mode was {IsBleWriteSuccessful}", logPrefix, side, result);
                return result;
            }
            if (HearingSystemProvider.AcousticAvailable)
            {
                var result = await ArcHearingSystem.Slnf().WriteAsync(slnf, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation("{LogPrefix} for side {Side} in Arc Mode was {IsArcWriteSuccessful}", logPrefix, side, result);
                return result;
            }
            throw new Exceptions.HearingSystemNotAvailableException("Hearing system not available");
        }
    }
}
