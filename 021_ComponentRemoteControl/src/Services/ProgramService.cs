/*
 * Tracks the hearing system's current program and writes new programs to it. Reads ask the hearing
 * system over Bluetooth when the requested side is connected, and otherwise fall back to a program
 * ID cached in configuration. Writes choose their route from which sides are Bluetooth-connected.
 * After a successful write, the ID is cached only when the master side is not Bluetooth-connected,
 * and ProgramChangedByUser is raised. While the master side is on Bluetooth, the hearing system's
 * own program Changed event keeps that cache current through OnProgramChanged. The constructor
 * wires these events, and a swap of the Bluetooth hearing system moves the subscription and
 * refreshes the cache.
 */
using Component.Contracts;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Models;

using Component.HearingAidConnection.Abstractions;

using Microsoft.Extensions.Logging;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.RemoteControl.Services
{
    internal class ProgramService : BaseService, IProgramService
    {
        private readonly IProgramClientHelper _programClientHelper;
        private readonly IConfigurationService _configurationService;
        private readonly IExceptionHandler _exceptionHandler;

        public ProgramService(
            IHearingSystemProvider hearingSystemProvider,
            IProgramClientHelper programClientHelper,
            IConfigurationService configurationService,
            IExceptionHandler exceptionHandler,
            ILogger<ProgramService> logger) : base(hearingSystemProvider, logger)
        {
            _programClientHelper = programClientHelper;
            _configurationService = configurationService;
            _exceptionHandler = exceptionHandler;
            // Subscriptions are made in the constructor, so program changes reach the cache from
            // the moment the service is built.
            RegisterToEvents();
        }

        public async Task<Program> GetCurrentProgram()
        {
            // A freshly constructed CancellationToken can never be cancelled, so this lookup
            // cannot be aborted. The ProgramId is cast to int because the helper looks programs up
            // by integer ID.
            var currentId = (int)await GetCurrentProgramIdAsync(HearingSystemProvider.MasterSide, new CancellationToken());
            var currentProgram = _programClientHelper.GetProgram(currentId);
            Logger.LogInformation("GetCurrentProgram() : Current Program is {CurrentProgram} and Program Id is {CurrentId}", currentProgram, currentId);
            return currentProgram;
        }

        public async Task<ProgramId> GetCurrentProgramIdAsync(Side side, CancellationToken cancellationToken)
        {
            // The Bluetooth path is tried only for a connected side, and otherwise the cached
            // value is used directly.
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                try
                {
                    var currentProgram = await BleHearingSystem.Program().GetAsync(side, cancellationToken);
                    Logger.LogInformation("GetCurrentProgramIdAsync currentProgram: {CurrentProgramId} for BLE and side {Side}", currentProgram, side);
                    return currentProgram;
                }
                catch (AppBaseException exc)
                {
                    // Only AppBaseException is swallowed here, and execution then falls through to
                    // the cached ID. Any other exception type propagates to the caller.
                    Logger.LogError(exc, ": GetCurrentProgramIdAsync");
                }
            }
            // This cache is filled by UpdateProgramConfiguration, so it holds whatever program was
            // last recorded for the master side or by a non-Bluetooth write.
            var currentProgramId = await _configurationService.GetConfiguration<ProgramId>(InternalConfigurationKeys.CurrentProgramId);
            Logger.LogInformation("GetCurrentProgramIdAsync | cached currentProgram : {CurrentProgramId}", currentProgramId);
    
            return currentProgramId;
        }

        public event EventHandler<ProgramInfoChangedArgs> ProgramChangedByUser;

        public async Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken)
        {
            // The flag starts false, so if InternalWriteAsync throws before assigning it and the
            // handler returns, the caller gets false rather than an exception.
            var isProgramUpdateSuccessful = false;
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                isProgramUpdateSuccessful = await InternalWriteAsync(programId, cancellationToken);
            }, "WriteAsync");
            return isProgramUpdateSuccessful;
        }

        /// <summary>
        /// ToList copies the helper's programs into a new list, so callers get a snapshot rather
        /// than a live view.
        /// </summary>
        public IEnumerable<ProgramListModel> Programs => _programClientHelper.Programs.ToList();

        public int UpdatePrograms(params Program[] programs)
        {
            // Returns whatever count the helper reports for the programs it changed, and this
            // method only adds a log entry.
            var totalUpdatedPrograms = _programClientHelper.UpdatePrograms(programs);
            Logger.LogInformation("UpdatePrograms() Called, with Total updated programs {TotalUpdatedPrograms}", totalUpdatedPrograms);
            return totalUpdatedPrograms;
        }

        private async Task<bool> InternalWriteAsync(ProgramId programId, CancellationToken cancellationToken)
        {
            Logger.LogInformation("WriteAsync called for program {ProgramId}", programId);
            // Holds one flag per side, true when that side is Bluetooth-connected. This flag list
            // decides the three routes below.
            var bleCompatibilityChecks = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();
            var logPrefix = $"WriteAsync() with program {programId} ";
            bool result;
            // With every side on Bluetooth, a single write addresses both sides at once.
            // List.TrueForAll is also true for an empty list, so having no sides takes this
            // branch.
            if (bleCompatibilityChecks.TrueForAll(x => x == true))
            {
                result = await BleHearingSystem.Program().WriteAsync(programId, cancellationToken, ReceiverSide.Both);
                Logger.LogInformation("{LogPrefix} to side {ReceiverSides} via ble was successful {IsBleWriteSuccessful}", logPrefix, ReceiverSide.Both, result);
            }
            else if (bleCompatibilityChecks.TrueForAll(x => x == false))
            {
                if (HearingSystemProvider.AcousticAvailable)
                {
                    result = await ArcHearingSystem.Program().WriteAsync(programId, cancellationToken, ReceiverSide.Both);
                    Logger.LogInformation("{LogPrefix} to side {ReceiverSides} via acoustically was successful {IsArcWriteSuccessful}", logPrefix, ReceiverSide.Both, result);
                }
                else
                    throw new Exceptions.HearingSystemNotAvailableException("Hearing system not available");
            }
            else
            {
                // In the mixed case each side is written on its own and in parallel, for example
                // left over Bluetooth and right acoustically. The result is true only if every
                // side reports true, and an exception from any side is rethrown by the await.
                var writeTasks = HearingSystemProvider.Sides.Select(side => InternalWriteAsync(programId, side, cancellationToken)).ToList();
                var writes = await Task.WhenAll(writeTasks);
                result = writes.All(x => x);
            }

            if (result)
            {
                // When the master side is on Bluetooth, the device's Changed event updates the
                // cache, so only the non-Bluetooth case writes it here.
                if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
                {
                    await UpdateProgramConfiguration(programId);
                }
                // Side.Unknown marks the change as applying to the whole system rather than to one
                // side.
                ProgramChangedByUser?.Invoke(this, new ProgramInfoChangedArgs(Side.Unknown, programId));
            }

            Logger.LogInformation("{LogPrefix} DONE, with Successful {IsWriteSuccessful}", logPrefix, result);
            return result;
        }

        /// <summary>
        /// Uses Bluetooth for the side if it is connected, then the acoustic channel, and throws
        /// when neither is available.
        /// </summary>
        private async Task<bool> InternalWriteAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var isBleWriteSuccessful = await BleHearingSystem.Program().WriteAsync(programId, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation("WriteAsync() with program {ProgramId} to side {Side} via ble was successful {IsBleWriteSuccessful}", programId, side, isBleWriteSuccessful);
                return isBleWriteSuccessful;
            }

            if (HearingSystemProvider.AcousticAvailable)
            {
                var isArcWriteSuccessful = await ArcHearingSystem.Program().WriteAsync(programId, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation("WriteAsync() with program {ProgramId} to side {Side} via acoustically was successful {IsArcWriteSuccessful}", programId, side, isArcWriteSuccessful);
                return isArcWriteSuccessful;
            }
            throw new Exceptions.HearingSystemNotAvailableException("WriteAsync: No communication channel available");
        }

        private void RegisterToEvents()
        {
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }
            // This handler is attached even when Bluetooth is not yet available, so a hearing
            // system that appears later still gets its program events subscribed.
            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        }

        /// <summary>
        /// Because this handler is async void, its work runs after the raiser has returned.
        /// </summary>
        private async void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());
            // A null new system means Bluetooth went away, so only the old subscription is removed
            // and the cache keeps its last value.
            if (args.NewHearingSystem is null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }
            else
            {
                if (args.OldHearingSystem != null)
                {
                    UnRegisterBluetoothEvents(args.OldHearingSystem);
                }

                RegisterBluetoothEvents();
                // After a swap, the master side's program is read, over Bluetooth if it is now
                // connected, and cached so the fallback value matches the new device.
                var programId = await GetCurrentProgramIdAsync(HearingSystemProvider.MasterSide, new CancellationToken());
                await UpdateProgramConfiguration(programId);
            }
        }

        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() => { BleHearingSystem.Program().Changed += OnProgramChanged; });
        }

        private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
        {
            // Unsubscribes from the passed-in instance rather than BleHearingSystem, so the
            // handler is removed from the system that was replaced.
            SafeUnregisterBluetoothEvents(() => { bleHearingSystem.Program().Changed -= OnProgramChanged; });
        }

        private async void OnProgramChanged(object sender, ProgramInfoChangedArgs args)
        {
            Logger.LogInformation("OnProgramChanged() : Program changed to {ProgramId} for side {Side}", args.ProgramId, args.Side);
            // Only master-side changes are cached, so the stored ID always reflects the master
            // side, and changes on the other side are logged and ignored.
            if (args.Side != HearingSystemProvider.MasterSide)
                return;

            await UpdateProgramConfiguration(args.ProgramId);
        }

        /// <summary>
        /// Every exception is caught and logged, so a configuration failure never interrupts a
        /// write or an event handler.
        /// </summary>
        private async Task UpdateProgramConfiguration(ProgramId programId)
        {
            Logger.LogInformation("UpdateProgramConfiguration() : setting Configuration for program {ProgramId}", programId);
            try
            {
                await _configurationService.SetConfiguration(InternalConfigurationKeys.CurrentProgramId, programId);
            }
            catch (AppBaseException exc)
            {
                Logger.LogError(exc, " Exception at UpdateProgramConfiguration");
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, " Exception at UpdateProgramConfiguration");
            }
        }
    }
}
