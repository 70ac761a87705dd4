/*
 * Reads, writes and checks support for the hearing system's sound balance per side. When that side
 * has a Bluetooth link it uses Bluetooth, otherwise the acoustic channel, and it throws
 * HearingSystemNotAvailableException when neither is available. Each Bluetooth read, each
 * successful write and each master-side change event copies the slider value into the current
 * program's ScValue and saves it through the program service. GetAsync answers from that stored
 * value when Bluetooth is not connected. Subscriptions are made in the constructor and moved to
 * the new Bluetooth hearing system when it changes.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.EventArgs;
using Program = Component.RemoteControl.Models.Program;
using Component.Contracts;

namespace Component.RemoteControl.Services
{
    internal class SoundBalanceService : BaseService, ISoundBalanceService
    {
        /// <summary>
        /// Slider position returned by GetAsync when there is no current program, and stored when
        /// the user changes program while the master side has no Bluetooth link.
        /// </summary>
        private const int DEFAULT_VALUE = 8;

        private readonly IProgramService _programService;
        private readonly ISoundBalanceProvider _soundBalanceProvider;
        private readonly IApplicationFeatureService _applicationFeatureService;

        public int DefaultValue => DEFAULT_VALUE;

        public SoundBalanceService(
            IHearingSystemProvider hearingSystemProvider,
            IProgramService programService,
            ILogger<SoundBalanceService> logger,
            ISoundBalanceProvider soundBalanceProvider,
            IApplicationFeatureService applicationFeatureService)
            : base(hearingSystemProvider, logger)
        {
            _programService = programService;
            _soundBalanceProvider = soundBalanceProvider;
            _applicationFeatureService = applicationFeatureService;

            RegisterToEvents();
        }

        /// <summary>
        /// Walks the program service's programs in order and returns true at the first one that
        /// reports sound balance support for this side. An empty program list yields false, but any
        /// check can throw when neither Bluetooth nor acoustic is available.
        /// </summary>
        public async Task<bool> IsSupportedInAnyProgram(Side side, CancellationToken cancellationToken)
        {
            foreach (var program in _programService.Programs)
            {
                // Every listed program must carry its inner Program and ProgramID; the ID is
                // narrowed to a byte before becoming a ProgramId.
                var programId = (ProgramId)(byte)program.Program!.ProgramID!;
                if (await IsSupportedAsync(programId, side, cancellationToken))
                {
                    Logger.LogInformation("IsSupportedInAnyProgram(), Side {Side}, programId {ProgramId}, Supported", side, programId);
                    return true;
                }
            }

            Logger.LogInformation("IsSupportedInAnyProgram(), Side {Side}, Not Supported.", side);
            return false;
        }

        /// <summary>
        /// Checks support only for the program the program service reports as current on this side.
        /// </summary>
        public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            var programId = await _programService.GetCurrentProgramIdAsync(side);
            return await IsSupportedAsync(programId, side, cancellationToken);
        }

        /// <summary>
        /// With a Bluetooth link on this side the device value is read, then stored into the
        /// current program before returning. Without one, no device is queried: the stored ScValue
        /// is used, or position 8 when there is no current program. Example: no Bluetooth and a
        /// current program with ScValue 5 gives FromSlider(5).
        /// </summary>
        public async Task<ISoundBalance> GetAsync(Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var result = await BleHearingSystem.SoundBalance().GetAsync(side, cancellationToken);
                Logger.LogInformation("GetAsync called for Side {Side} with value {SliderValue}.", side, result.SliderValue);
                // Keeps ScValue in step with the device, so a later read without Bluetooth returns
                // this value.
                await UpdateSoundBalanceInStorageAsync(result);
                return result;
            }

            var program = await _programService.GetCurrentProgram();
            if (program == null)
            {
                Logger.LogInformation("Cannot get sound balance from data base, as no program was found.");
                return _soundBalanceProvider.FromSlider(DefaultValue);
            }

            var scValue = program.ScValue;
            Logger.LogInformation("GetAsync called for Side {Side} soundBalance value from program {CachedSoundBalance}.", side, scValue);
            return _soundBalanceProvider.FromSlider(scValue);
        }

        /// <summary>
        /// Unlike GetAsync, this falls back to the acoustic channel when this side has no Bluetooth
        /// link, and throws only when neither channel is available.
        /// </summary>
        public async ValueTask<int> GetMaximumPositionAsync(Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var maxPosition = await BleHearingSystem.SoundBalance().GetMaximalPositionAsync(side, cancellationToken);
                Logger.LogInformation("GetMaximumPositionAsync(), called for Side {Side} with BLE and Max Position as {MaxPosition}", side, maxPosition);
                return maxPosition;
            }

            if (HearingSystemProvider.AcousticAvailable)
            {
                var maxPosition = await ArcHearingSystem.SoundBalance().GetMaximalPositionAsync(side, cancellationToken);
                Logger.LogInformation("GetMaximumPositionAsync(), called for Side {Side} with ARC and Max Position as {MaxPosition}", side, maxPosition);
                return maxPosition;
            }

            throw new HearingSystemNotAvailableException("GetMaximumPositionAsync: No hearing system available");
        }

        /// <summary>
        /// A single receiver side goes to the private per-side overload. For Both, the Bluetooth
        /// state of every side in Sides decides: all connected sends one Bluetooth write, none
        /// connected sends one acoustic write or throws, and a mix writes each side separately in
        /// parallel. Example: left connected and right not gives a Bluetooth write to left and an
        /// acoustic write to right.
        /// </summary>
        public async Task<bool> WriteAsync(ISoundBalance soundBalance, ReceiverSide receiverSide, CancellationToken cancellationToken)
        {
            Logger.LogInformation("WriteAsync() called for Side {ReceiverSide} and volume {SoundBalance}.", receiverSide, soundBalance);

            bool result;
            if (receiverSide != ReceiverSide.Both)
            {
                result = await WriteAsync(soundBalance, receiverSide.ToSide(), cancellationToken);
            }
            else
            {
                var sideStatus = HearingSystemProvider.Sides
                    .Select(side => HearingSystemProvider.BluetoothConnected(side))
                    .ToList();

                // With an empty Sides list TrueForAll is true, so the Bluetooth branch is taken.
                if (sideStatus.TrueForAll(x => x))
                {
                    result = await BleHearingSystem.SoundBalance().WriteAsync(soundBalance, cancellationToken, receiverSide);
                    Logger.LogInformation(
                        "WriteAsync() Sound Balance value {SoundBalance} to {ReceiverSide} via Ble was successful {Result}.",
                        soundBalance,
                        receiverSide,
                        result
                    );
                }
                else if (sideStatus.TrueForAll(x => !x))
                {
                    if (HearingSystemProvider.AcousticAvailable)
                    {
                        result = await ArcHearingSystem.SoundBalance().WriteAsync(soundBalance, cancellationToken, receiverSide);
                        Logger.LogInformation(
                            "WriteAsync() Sound Balance value {SoundBalance} to {ReceiverSide} via acoustically was successful {Result}",
                            soundBalance,
                            receiverSide,
                            result
                        );
                    }
                    else
                    {
                        throw new HearingSystemNotAvailableException("Hearing system not available");
                    }
                }
                else
                {
                    // If any per-side write throws, awaiting WhenAll rethrows and nothing is
                    // stored; otherwise the combined result is true only when every side returned
                    // true.
                    var results = await Task.WhenAll(
                        HearingSystemProvider.Sides
                        .Select(side => WriteAsync(soundBalance, side, cancellationToken))
                        .ToList()
                    );

                    result = Array.TrueForAll(results, x => x);
                }
            }

            // ScValue changes only after a reported success; a false result leaves storage
            // untouched.
            if (result)
            {
                await UpdateSoundBalanceInStorageAsync(soundBalance);
            }

            return result;
        }

        /// <summary>
        /// The feature status is looked up under the fixed key IsSoundBalanceEnabled.
        /// </summary>
        public Task<Component.Contracts.Models.FeatureStatus> GetSoundBalanceFeatureStatus()
        {
            return _applicationFeatureService.GetApplicationFeatureStatus("IsSoundBalanceEnabled");
        }

        /// <summary>
        /// Per-side write: Bluetooth if this side is connected, else acoustic, else an exception.
        /// It leaves storage to the public overload, which stores once after combining the results.
        /// </summary>
        private async Task<bool> WriteAsync(ISoundBalance soundBalance, Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var result = await BleHearingSystem.SoundBalance().WriteAsync(soundBalance, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation(
                    "WriteAsync(), sound balance value {SoundBalance} to {Side} via Ble was successful {WriteSuccessful}",
                    soundBalance,
                    side,
                    result
                );
                return result;
            }

            if (HearingSystemProvider.AcousticAvailable)
            {
                var result = await ArcHearingSystem.SoundBalance().WriteAsync(soundBalance, cancellationToken, side.ToReceiverSide());
                Logger.LogInformation(
                    "WriteAsync(), sound balance value {SoundBalance} to {Side} via acoustically was successful {WriteSuccessful}",
                    soundBalance,
                    side,
                    result
                );
                return result;
            }

            throw new HearingSystemNotAvailableException("WriteAsync: No communication channel available");
        }

        /// <summary>
        /// Uses the same channel order as the per-side write: Bluetooth on this side first, then
        /// acoustic, else HearingSystemNotAvailableException.
        /// </summary>
        private async Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var result = await BleHearingSystem.SoundBalance().IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation("IsSupportedAsync(), for BLE is {IsSupported}", result);
                return result;
            }

            if (HearingSystemProvider.AcousticAvailable)
            {
                var result = await ArcHearingSystem.SoundBalance().IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation("IsSupportedAsync(), for ARC is {IsSupported}", result);
                return result;
            }

            throw new HearingSystemNotAvailableException("Hearing system not available");
        }

        /// <summary>
        /// Detaches the sound balance change handler from the previous Bluetooth hearing system.
        /// When a new system is present, the handler is attached to it, so events keep arriving
        /// after a switch.
        /// </summary>
        private void OnBleHearingSystemChanged(object sender, HearingAidConnection.Abstractions.BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());

            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
                return;
            }

            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
        }

        /// <summary>
        /// The current Bluetooth system is subscribed at construction only if Bluetooth is
        /// available; later systems are attached through BleHearingSystemChanged. The provider and
        /// program service handlers are added once and not removed in this class.
        /// </summary>
        private void RegisterToEvents()
        {
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            _programService.ProgramChangedByUser += OnProgramChangedByUser;
        }

        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() => BleHearingSystem.SoundBalance().Changed += OnSoundBalanceChanged);
        }

        /// <summary>
        /// Takes the hearing system explicitly, so the change handler can detach the old system
        /// from the event args rather than BleHearingSystem.
        /// </summary>
        private void UnRegisterBluetoothEvents(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem)
        {
            SafeUnregisterBluetoothEvents(() => bleHearingSystem.SoundBalance().Changed -= OnSoundBalanceChanged);
        }

        /// <summary>
        /// Only master-side changes are stored, because each program holds a single ScValue. Being
        /// async void, only AppBaseException is caught here.
        /// </summary>
        private async void OnSoundBalanceChanged(object sender, RENBEVIA.Foundation.Bluetooth.Abstractions.Models.SoundBalanceChangedArgs e)
        {
            if (e.Side != HearingSystemProvider.MasterSide)
            {
                return;
            }

            Logger.LogInformation("{Side} Sound Balance changed to {SoundBalance}.", e.Side, e.SoundBalance);

            try
            {
                await UpdateSoundBalanceInStorageAsync(e.SoundBalance);
            }
            catch (RENBEVIA.Foundation.General.AppBaseException exception)
            {
                Logger.LogError(exception, "AppBaseException at OnSoundBalanceChanged()");
            }
        }

        /// <summary>
        /// Does nothing while the master side has a Bluetooth link. Otherwise the current program's
        /// ScValue is reset to position 8, since no device value can be read.
        /// </summary>
        private async void OnProgramChangedByUser(object sender, RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ProgramInfoChangedArgs e)
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                return;
            }

            Logger.LogInformation("OnProgramChangedByUser(), Program changed to {ProgramId}", e.ProgramId);

            var soundBalance = _soundBalanceProvider.FromSlider(DefaultValue);

            try
            {
                await UpdateSoundBalanceInStorageAsync(soundBalance);
            }
            catch (RENBEVIA.Foundation.General.AppBaseException exception)
            {
                Logger.LogError(exception, "AppBaseException at OnProgramChangedByUser()");
            }
        }

        /// <summary>
        /// Writes the slider value into the program from GetCurrentProgram and saves it with
        /// UpdatePrograms. A null SliderValue is stored as 0, and with no current program nothing
        /// is stored.
        /// </summary>
        private async Task UpdateSoundBalanceInStorageAsync(ISoundBalance soundBalance)
        {
            var program = await _programService.GetCurrentProgram();
            if (program == null)
            {
                Logger.LogInformation("Cannot store sound balance to data base, as no program was found.");
                return;
            }

            var value = soundBalance.SliderValue ?? default(int);
            program.ScValue = value;

            Logger.LogInformation("Sound Balance for Program Id {ProgramID} stored data base: {SliderValue}", program.ProgramID, value);

            _programService.UpdatePrograms([program]);
        }
    }
}
