/*
 * Presents one or two hearing devices as a single hearing system: side-specific calls are routed
 * to the matching device, and feature extensions are handed out on request. The constructor stores
 * the parameter checker and the converters, registers lazy factories for the built-in extensions,
 * and then lays out the devices as monaural or binaural. GetExtension first looks in that registry
 * of factories. For any other type it falls back to a factory resolved through the basic locator,
 * and caches the result. Side.Master and Side.Slave are translated through the order of Sides,
 * where Right comes before Left in a binaural set. DeselectAsync clears the persisted parameter
 * keys of every side that is present.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions;
using RENBEVIA.Foundation.Acoustic.Extensions;
using RENBEVIA.Foundation.Acoustic.shared;
using RENBEVIA.Foundation.Acoustic.shared.Extensions;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem
{
    /// <summary>
    /// Each side is held as its own IDevice. Extensions receive this instance and reach the devices
    /// back through GetDevice and the side helpers.
    /// </summary>
    internal class HearingSystem : IHearingSystemInternal
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IVolumeConverter _volumeConverter;
        private readonly ICrosVolumeConverter _crosVolumeConverter;
        private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter;
        private readonly ISoundBalanceConverter _soundBalanceConverter;
        /// <summary>
        /// Maps an extension interface type to a factory. Built-in entries call a lazy property, so
        /// they yield one cached instance per system. Entries added by GetExtension capture the
        /// already-built instance.
        /// </summary>
        private readonly ConcurrentDictionary<Type, Func<IExtension>> _knownExtensions = new ConcurrentDictionary<Type, Func<IExtension>>();
        /// <summary>
        /// Serialises only the factory invocations made through GetExtension. Direct reads of the
        /// lazy properties, such as Program in DeleteKeysAsync, are not covered by it.
        /// </summary>
        private readonly object _lockObject = new object();

        public HearingSystem(IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IVolumeConverter volumeConverter,
            ICrosVolumeConverter crosVolumeConverter,
            ITinnitusVolumeConverter tinnitusVolumeConverter,
            ISoundBalanceConverter soundBalanceConverter,
            IDevice first,
            IDevice second = null)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _volumeConverter = volumeConverter;
            _crosVolumeConverter = crosVolumeConverter;
            _tinnitusVolumeConverter = tinnitusVolumeConverter;
            _soundBalanceConverter = soundBalanceConverter;
            // Registration runs before any device is assigned. This is possible because the
            // registered lambdas only refer to property getters, and no extension is constructed
            // until it is first requested.
            RegisterKnownManagers();

            // A system needs at least one device; passing two nulls is rejected before any side
            // state is set.
            if (first == null && second == null)
            {
                throw new HearingSystemEmptyException();
            }

            // Two devices form a binaural set. If only one is given, whichever argument is
            // non-null becomes the single monaural device.
            if (first != null && second != null)
            {
                SetBinaural(first, second);
            }
            else
            {
                SetMonaural(first ?? second);
            }
        }

        /// <summary>
        /// Each extension property below builds its instance on first read and stores it in a
        /// backing field declared at the end of the class. It passes this system plus whichever
        /// checker or converter that extension needs, and returns the same instance on every later
        /// read.
        /// </summary>
        private IAcousticAddressExtension AcousticExtension
            => _acousticAddress ?? (_acousticAddress = new AcousticAddressExtension(this));

        private IBabyBoomerExtension BabyBoomer
            => _babyBoomer ?? (_babyBoomer = new BabyBoomerExtension(this, _hearingInstrumentParameterChecker));

        private IEasyFitExtension EasyFit
            => _easyFit ?? (_easyFit = new EasyFitExtension(this));

        private ITemporaryHearingInstrumentSettingsExtension TemporaryHearingInstrumentSettings
            => _temporaryHearingInstrumentSettings ?? (_temporaryHearingInstrumentSettings =
                new TemporaryHearingInstrumentSettingsExtension(this, _hearingInstrumentParameterChecker));

        private IBatteryExtension BatteryManager
            => _battery ?? (_battery = new BatteryExtension(this, _hearingInstrumentParameterChecker));

        private ICrosVolumeExtension CrosVolumeManager
            => _crosVolume ?? (_crosVolume =
                new CrosVolumeExtension(this, _hearingInstrumentParameterChecker, _crosVolumeConverter));

        private IDeviceInformationExtension DeviceInformationManager
            => _deviceInformation ?? (_deviceInformation =
                new DeviceInformationExtension(this, _hearingInstrumentParameterChecker));

        private IFlightModeExtension FlightModeManager
            => _flightMode ?? (_flightMode = new FlightModeExtension(this));

        private IIntelliZoomExtension IntelliZoomManager
            => _intelliZoom ?? (_intelliZoom = new IntelliZoomExtension(this, _hearingInstrumentParameterChecker));

        /// <summary>
        /// Unlike the other extensions, Program can be replaced through the setter. Because the
        /// registry entry calls this getter, GetExtension&lt;IProgramExtension&gt; returns the
        /// replacement. Assigning null makes the next read build a fresh default ProgramExtension.
        /// </summary>
        internal IProgramExtension Program
        {
            get => _program ?? (_program =
                new ProgramExtension(this, _hearingInstrumentParameterChecker, _volumeConverter));
            set => _program = value;
        }

        private ISlnfExtension SlnfManager
            => _slnf ?? (_slnf = new SlnfExtension(this, _hearingInstrumentParameterChecker));

        private ISoundBalanceExtension SoundBalance
            => _soundBalance ?? (_soundBalance = new SoundBalanceExtension(this, _hearingInstrumentParameterChecker,
                _soundBalanceConverter));

        private IStandbyExtension StandbyManager
            => _standby ?? (_standby = new StandbyExtension(this));

        private IFourBandEqualizerExtension FourBandEqualizer
            => _fourBandEqualizer ?? (_fourBandEqualizer = new FourBandEqualizerExtension(this));

        private ITinnitusExtension Tinnitus
            => _tinnitus ?? (_tinnitus =
                new TinnitusExtension(this, _hearingInstrumentParameterChecker, _tinnitusVolumeConverter));

        private IVolumeExtension Volume
            => _volume ?? (_volume =
                new VolumeExtension(this, _hearingInstrumentParameterChecker, _volumeConverter));

        private IHearingLossAssessmentExtension HearingLossAssessment
            => _hearingLossAssessment ??
               (_hearingLossAssessment = new HearingLossAssessmentExtension(this));

        private IReceiverExtension Receiver
            => _receiver ?? (_receiver = new ReceiverExtension(this));

        /// <summary>
        /// The flag is cleared before any deletion, so IsSelected is already false even if a
        /// deletion below throws. Left is cleared before Right, and the sides are awaited one after
        /// the other, so a failure on the left side leaves the right side's keys in place.
        /// </summary>
        public async Task DeselectAsync(CancellationToken cancellationToken)
        {
            IsSelected = false;

            if (HasSide(Side.Left))
            {
                await DeleteKeysAsync(cancellationToken, Side.Left);
            }

            if (HasSide(Side.Right))
            {
                await DeleteKeysAsync(cancellationToken, Side.Right);
            }
        }

        /// <summary>
        /// Every key is scoped by side and device GUID, so both are read first. The program count
        /// is also fetched before anything is deleted, including the NumberOfPrograms key removed
        /// below, because it decides how many per-program slots the loop clears.
        /// </summary>
        private async Task DeleteKeysAsync(CancellationToken cancellationToken, Side side)
        {
            var guid = DeviceInformationManager.GetGuid(side);
            int programs = await Program.GetNumberOfProgramsAsync(side, cancellationToken);

            // The type argument of each deletion matches the type of the value stored under that
            // key, for example byte for ConfiguredAcousticAddress and string for FirmwareVersion.
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.AcousticEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<Shared.Abstractions.Models.Brand>(
                HearingInstrumentParameterKeys.BrandInformation(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                HearingInstrumentParameterKeys.ConfiguredAcousticAddress(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<int>(
                HearingInstrumentParameterKeys.CurrentlyActiveChecksum(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.CustomProgramNamesSupported(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                HearingInstrumentParameterKeys.FirmwareVersion(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.HearingProgramChangeIndicatorEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.IntelliZoomAvailable(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.IsBiCros(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.IsCros(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.IsRechargeable(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.NeleAvailable(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                HearingInstrumentParameterKeys.NumberOfPrograms(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<Platform>(
                HearingInstrumentParameterKeys.Platform(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                HearingInstrumentParameterKeys.SoundBalanceShape(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                HearingInstrumentParameterKeys.SoundBalanceStepSize(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.VcChangeIndicatorEnabled(side, guid), cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.VcLimitIndicatorEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.VcPowerOnPosIndicatorEnabled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                HearingInstrumentParameterKeys.VolumeControlDecoupled(side, guid),
                cancellationToken);
            await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                HearingInstrumentParameterKeys.VolumeControlStepSize(side, guid),
                cancellationToken);

            // Program slots are one-based: (ProgramSlot)i + 1 turns i = 0 into slot 1. With
            // programs = 4, for example, slots 1 to 4 are cleared, and a count of zero skips the
            // loop entirely.
            for (var i = 0; i < programs; i++)
            {
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.BabyBoomerFeatureSupported(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    HearingInstrumentParameterKeys.CustomProgramName(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IsSelectable(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<ProgramNameLabel>(
                    HearingInstrumentParameterKeys.ProgramNameLabel(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.SoundBalanceAvailable(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.TemporaryHearingInstrumentSettingSupported(side,
                        (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.VolumeControlAvailable(side, (ProgramSlot)i + 1, guid),
                    cancellationToken);
            }
        }

        /// <summary>
        /// Only the concrete entries Left and Right are ever placed in Sides, so Side.Master and
        /// Side.Slave are not resolved here. HasSide(Side.Master) therefore returns false.
        /// </summary>
        public bool HasSide(Side side)
        {
            return Sides.Contains(side);
        }

        public bool IsSelected { get; private set; }

        /// <summary>
        /// In a binaural set Sides is [Right, Left], so the master is Right; in a monaural set the
        /// master is the only side present.
        /// </summary>
        public Side MasterSide => Sides.First();

        /// <summary>
        /// Selection only sets the flag and completes synchronously with true; no device or stored
        /// parameter is touched.
        /// </summary>
        public Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            IsSelected = true;
            return Task.FromResult(true);
        }

        public IEnumerable<Side> Sides { get; private set; }

        /// <summary>
        /// Resolves Master and Slave first, then returns the text of that device. An absent side
        /// yields an empty string here, whereas GetDevice throws in the same case.
        /// </summary>
        public string ToString(Side side)
        {
            switch (ResolveSide(side))
            {
                case Side.Left when _left != null:
                    return _left.ToString();
                case Side.Right when _right != null:
                    return _right.ToString();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The args are used only when a locator factory builds an extension for the first time.
        /// Later calls for the same type return the cached instance whatever args they pass, and
        /// built-in types ignore args entirely.
        /// </summary>
        public T GetExtension<T>(params object[] args) where T : IExtension
        {
            if (_knownExtensions.ContainsKey(typeof(T)))
            {
                // The factory is read from the registry outside the lock; only invoking it is
                // serialised.
                var knownExtension = _knownExtensions[typeof(T)];

                lock (_lockObject)
                {
                    return (T) knownExtension();
                }
            }

            try
            {
                // The locator path is taken only for types not registered by
                // RegisterKnownManagers. Once it succeeds, the built instance is stored so the
                // locator is not consulted again for that type.
                if (BasicLocator.CurrentBasic.IsRegistered<IExtensionFactory<T>>())
                {
                    var extensionFactory = BasicLocator.CurrentBasic.Resolve<IExtensionFactory<T>>();
                    var extension = extensionFactory.GetExtension(this, args);

                    _knownExtensions.TryAdd(typeof(T), () => extension);

                    return extension;
                }
            }
            catch (Exception exception)
            {
                // Any failure while resolving or building the extension is logged and then
                // surfaces as the KeyNotFoundException below. An unregistered factory type ends in
                // the same exception.
                Log.Exception(exception);
            }

            throw new KeyNotFoundException($"Requested extension/manager of type {typeof(T)} could not be resolved.");
        }

        /// <summary>
        /// These pass-throughs resolve the side through GetDevice, so asking for a side with no
        /// device throws InvalidSideException rather than returning a default value.
        /// </summary>
        public Guid GetGuid(Side side) => GetDevice(side).Guid;

        public byte GetArcAddress(Side side) => GetDevice(side).ArcAddress;

        public Task<bool> WriteToneAsync(Side side, byte value, CancellationToken cancellationToken, bool sniffSuspend = false)
            => GetDevice(side).WriteToneAsync(value, cancellationToken, sniffSuspend);

        public Task<bool> WriteTonesAsync(Side side, IEnumerable<byte> values, CancellationToken cancellationToken, bool sniffSuspend = false)
            => GetDevice(side).WriteTonesAsync(values, cancellationToken, sniffSuspend);

        /// <summary>
        /// Master and Slave are mapped to a concrete side first. For example, in a binaural set
        /// Side.Slave becomes Left and returns _left. In a monaural set Slave stays unresolved, so
        /// it, like any absent side, falls to the throwing branch.
        /// </summary>
        internal IDevice GetDevice(Side side)
        {
            return ResolveSide(side) switch
            {
                Side.Left when _left != null => _left,
                Side.Right when _right != null => _right,
                _ => throw new InvalidSideException(side)
            };
        }

        /// <summary>
        /// Master is the master side; Slave is the other side of a binaural set.
        /// </summary>
        private Side ResolveSide(Side side) => side switch
        {
            Side.Master => MasterSide,
            Side.Slave when Sides.Count() > 1 => Sides.Last(),
            _ => side
        };

        /// <summary>
        /// Two sides give "Binaural"; one side gives "Monaural". The device identities are not
        /// included in the text.
        /// </summary>
        public override string ToString()
        {
            var type = Sides.Count() == 2 ? "Binaural" : "Monaural";
            return "[ARC|HS|" + type + "]";
        }

        /// <summary>
        /// Each lambda calls a lazy property instead of holding an instance. Registering therefore
        /// builds nothing, and the first GetExtension for a type both creates and caches that
        /// extension.
        /// </summary>
        private void RegisterKnownManagers()
        {
            _knownExtensions.TryAdd(typeof(IProgramExtension), () => Program);
            _knownExtensions.TryAdd(typeof(IVolumeExtension), () => Volume);
            _knownExtensions.TryAdd(typeof(ITinnitusExtension), () => Tinnitus);
            _knownExtensions.TryAdd(typeof(ISoundBalanceExtension), () => SoundBalance);
            _knownExtensions.TryAdd(typeof(IBabyBoomerExtension), () => BabyBoomer);
            _knownExtensions.TryAdd(typeof(IEasyFitExtension), () => EasyFit);
            _knownExtensions.TryAdd(typeof(ITemporaryHearingInstrumentSettingsExtension),
                () => TemporaryHearingInstrumentSettings);
            _knownExtensions.TryAdd(typeof(IBatteryExtension), () => BatteryManager);
            _knownExtensions.TryAdd(typeof(ICrosVolumeExtension), () => CrosVolumeManager);
            _knownExtensions.TryAdd(typeof(IIntelliZoomExtension), () => IntelliZoomManager);
            _knownExtensions.TryAdd(typeof(IFlightModeExtension), () => FlightModeManager);
            _knownExtensions.TryAdd(typeof(ISlnfExtension), () => SlnfManager);
            _knownExtensions.TryAdd(typeof(IStandbyExtension), () => StandbyManager);
            _knownExtensions.TryAdd(typeof(IFourBandEqualizerExtension), () => FourBandEqualizer);
            _knownExtensions.TryAdd(typeof(IDeviceInformationExtension), () => DeviceInformationManager);
            _knownExtensions.TryAdd(typeof(IAcousticAddressExtension), () => AcousticExtension);
            _knownExtensions.TryAdd(typeof(IHearingLossAssessmentExtension), () => HearingLossAssessment);
            _knownExtensions.TryAdd(typeof(IReceiverExtension), () => Receiver);
        }

        /// <summary>
        /// Two devices reporting the same side are rejected. Otherwise the devices are sorted onto
        /// _left and _right by their Side, whatever the argument order.
        /// </summary>
        private void SetBinaural(IDevice first, IDevice second)
        {
            if (first.Side == second.Side)
            {
                throw new BothHearingAidsHaveSameSideException();
            }

            _left = first.Side == Side.Left ? first : second;
            _right = first.Side == Side.Right ? first : second;

            _devices = new List<IDevice> { _right, _left };

            // Right is listed first, which makes Right the master and Left the slave in
            // ResolveSide.
            Sides = new List<Side>
            {
                Side.Right, Side.Left
            };
        }

        /// <summary>
        /// The single device's own Side decides whether it fills _left or _right. Sides then holds
        /// just that one entry, which therefore serves as both first and master.
        /// </summary>
        private void SetMonaural(IDevice device)
        {
            switch (device.Side)
            {
                case Side.Left:
                    _left = device;

                    _devices = new List<IDevice> { _left };

                    Sides = new List<Side>
                    {
                        Side.Left
                    };
                    break;
                case Side.Right:
                    _right = device;

                    _devices = new List<IDevice> { _right };

                    Sides = new List<Side>
                    {
                        Side.Right
                    };
                    break;
            }
        }

        /// <summary>
        /// A device field stays null when its side is absent. GetDevice and ToString(Side) check
        /// for this before using it.
        /// </summary>
        private IDevice _left;
        private IDevice _right;
        private IEnumerable<IDevice> _devices;

        /// <summary>
        /// Backing fields for the lazy extension properties; each stays null until its property is
        /// first read.
        /// </summary>
        private IAcousticAddressExtension _acousticAddress;
        private IBabyBoomerExtension _babyBoomer;
        private IEasyFitExtension _easyFit;
        private ITemporaryHearingInstrumentSettingsExtension _temporaryHearingInstrumentSettings;
        private IBatteryExtension _battery;
        private ICrosVolumeExtension _crosVolume;
        private IProgramExtension _program;
        private IVolumeExtension _volume;
        private ITinnitusExtension _tinnitus;
        private ISoundBalanceExtension _soundBalance;
        private IDeviceInformationExtension _deviceInformation;
        private IFlightModeExtension _flightMode;
        private IIntelliZoomExtension _intelliZoom;
        private ISlnfExtension _slnf;
        private IStandbyExtension _standby;
        private IFourBandEqualizerExtension _fourBandEqualizer;
        private IHearingLossAssessmentExtension _hearingLossAssessment;
        private IReceiverExtension _receiver;
    }
}
