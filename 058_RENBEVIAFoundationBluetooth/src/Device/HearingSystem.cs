/*
 * Groups one or two hearing-aid devices, sorted into left and right, into a single system that is
 * selected, connected and deselected as a unit, and hands out feature extensions that act on that
 * system. The constructor checks the devices and fixes the side lists, then registers factories
 * that build each extension lazily on first request through GetExtension or a property, reusing
 * the shared protocols, converters and checkers it was given. SelectAsync selects and connects the
 * devices in list order, then wires per-device high-performance events and initializes the hi
 * state for each side. DeselectAsync reverses this after removing the persisted parameter keys of
 * each side. Selection changes and high-performance changes are raised to listeners as
 * fire-and-forget events.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.ActiveProgramInfo;
using RENBEVIA.Foundation.Bluetooth.Communication.BondingTable;
using RENBEVIA.Foundation.Bluetooth.Communication.Configuration;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.FitBitData;
using RENBEVIA.Foundation.Bluetooth.Communication.HiState;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Device
{
    /// <summary>
    /// Every extension is built with this system as its first argument and cached in a backing
    /// field, so all extensions of one system share the same device pair and the same injected
    /// services.
    /// </summary>
    internal class HearingSystem : IHearingSystemInternal
    {
        /// <summary>
        /// Maps an extension interface type to a factory that returns its instance. Built-in
        /// entries call the lazy properties below; entries added later by GetExtension for
        /// locator-resolved types capture the first instance made.
        /// </summary>
        private readonly ConcurrentDictionary<Type, Func<RENBEVIA.Foundation.Bluetooth.Abstractions.IExtension>>
            _knownExtensions =
                new ConcurrentDictionary<Type, Func<RENBEVIA.Foundation.Bluetooth.Abstractions.IExtension>>();

        /// <summary>
        /// Held while a registered factory runs inside GetExtension, so concurrent requests through
        /// that method do not both build the same lazily created extension.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Injected services, mostly kept only to pass into extensions as they are built; this
        /// class itself calls just the hearing-instrument parameter checker and the hearing-aid
        /// profile service.
        /// </summary>
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IDependentFeature _dependentFeature;
        private readonly IBasicCommandProtocol _basicCommandProtocol;
        private readonly IBondingTableConverter _bondingTableConverter;
        private readonly IConfigFileReader _configFileReader;
        private readonly ICrosVolumeConverter _crosVolumeConverter;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IFapiCommunicationFactory _fapiCommunicationFactory;
        private readonly IFapiConfigurationReader _fapiConfigurationReader;
        private readonly IFitBitDataReader _fitBitDataReader;
        private readonly IGattVersionConverter _gattVersionConverter;
        private readonly IHearingAidProfileService _hearingAidProfileService;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHiStateConverter _hiStateConverter;
        private readonly IParameterChecker _parameterChecker;
        private readonly IProgrammingConnection _programmingConnection;
        private readonly IRandomArcAddressProvider _randomArcAddressProvider;
        private readonly ISoundBalanceConverter _soundBalanceVolumeConverter;
        private readonly IStreamingSourceParser _streamingSourceParser;
        private readonly ITaskHelper _taskHelper;
        private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter;
        private readonly ITrackHelper _trackHelper;
        private readonly IVolumeConverter _volumeConverter;
        /// <summary>
        /// New random value per instance, used only to tell systems apart in log messages.
        /// </summary>
        private readonly Guid _identifier;
        /// <summary>
        /// Backing fields for lazily created extensions; each stays null until its property or
        /// registered factory is first used.
        /// </summary>
        private IAcousticAddressExtension _acousticAddress;
        private IActiveProgramInfoExtension _activeProgramInfo;
        private IBabyBoomerExtension _babyBoomer;
        private IBatteryExtension _battery;
        private IBondedAccessoriesExtension _bondedAccessoriesExtension;
        private ICallControlExtension _callControl;
        private ICallControlIndicatorExtension _callControlIndicator;
        private IBondingTableExtension _bondingTable;
        private IChecksumExtension _checksumExtension;
        private IConfigurationUpdater _configurationUpdater;
        private ICrosVolumeExtension _crosVolume;
        private IDeviceNameExtension _deviceName;
        /// <summary>
        /// Devices in the order they are selected, connected and deselected: right before left when
        /// binaural. Set once by CreateHearingSystem.
        /// </summary>
        private List<IDevice> _devices;
        private IDeviceStateExtension _deviceState;
        private IDiscoveryInformationExtension _discoveryInformation;
        private IEasyFitExtension _easyFit;
        private IFapiExtension _fapi;
        private IFirmwareVersionExtension _firmwareVersion;
        private ITvStreamerExtension _tvStreamer;
        private FitBitDataExtension _fitBitData;
        private IFlightModeExtension _flightMode;
        private IFourBandEqualizerExtension _fourBandEqualizer;
        private IGattVersionExtension _gattVersion;
        private IHearingLossAssessmentExtension _hearingLossAssessment;
        private IHiStateExtension _hiState;
        private ISystemIndicatorExtension _indicator;
        private IIntelliZoomExtension _intelliZoom;
        /// <summary>
        /// Null when the system has no left device; GetDevice then throws for Side.Left.
        /// </summary>
        private IDevice _left;
        private IMaskModeExtension _maskMode;
        private IModelNumberExtension _modelNumber;
        private IMotionExtension _motion;
        private INeleExtension _nele;
        private IOperationTimerExtension _operationTimer;
        private IPlatformExtension _platform;
        private IProgramExtension _program;
        private IProtocolsExtension _protocols;
        private IReceiverMuteExtension _receiverMute;
        private IReceiverExtension _receiver;
        private IRfVersionExtension _rfVersion;
        /// <summary>
        /// Null when the system has no right device; GetDevice then throws for Side.Right.
        /// </summary>
        private IDevice _right;
        /// <summary>
        /// Shared by the RuleSetVersion and RuleSetVersionInternal properties, so both return the
        /// same instance whichever one creates it first.
        /// </summary>
        private IRuleSetVersionExtensionInternal _ruleSetVersionExtensionInternal;
        private ISignalStrengthExtension _signalStrength;
        private ITaltalinProgrammingServiceExtension _taltalinProgrammingService;
        private ISlnfExtension _slnf;
        private ISoundBalanceExtension _soundBalance;
        private IStandbyExtension _standby;
        private IStreamingExtension _streaming;
        private ITeleCoilExtension _teleCoil;
        private ITemporaryHearingInstrumentSettingsExtension _temporaryHearingInstrumentSettings;
        private ITinnitusExtension _tinnitus;
        private IVolumeExtension _volume;
        private INoiseReductionExtension _noiseReduction;

        /// <summary>
        /// The two device arguments may come in either order; each device's own Side decides
        /// whether it becomes left or right. Throws HearingSystemEmptyException when both are null,
        /// InvalidSideException when a given device reports Side.None, and
        /// HearingAidsHaveSameSideException when both report the same side.
        /// </summary>
        public HearingSystem(IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IAdvancedCommandProtocol advancedCommandProtocol, IBasicCommandProtocol basicCommandProtocol,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IStreamingSourceParser streamingSourceParser,
            ITrackHelper trackHelper,
            IBondingTableConverter bondingTableConverter,
            IConfigFileReader configFileReader,
            IFapiConfigurationReader fapiConfigurationReader,
            IRandomArcAddressProvider randomArcAddressProvider,
            IFapiCommandProtocol fapiCommandProtocol,
            IDependentFeature dependentFeature,
            IFapiCommunicationFactory fapiCommunicationFactory,
            IFitBitDataReader fitBitDataReader,
            IGattVersionConverter gattVersionConverter,
            ITaskHelper taskHelper,
            IProgrammingConnection programmingConnection,
            IHiStateConverter hiStateConverter,
            IParameterChecker parameterChecker,
            IHearingAidProfileService hearingAidProfileService,
            IVolumeConverter volumeConverter,
            ITinnitusVolumeConverter tinnitusVolumeConverter,
            ICrosVolumeConverter crosVolumeConverter,
            ISoundBalanceConverter soundBalanceVolumeConverter,
            IDevice first, IDevice second = null)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _basicCommandProtocol = basicCommandProtocol;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _streamingSourceParser = streamingSourceParser;
            _trackHelper = trackHelper;
            _bondingTableConverter = bondingTableConverter;
            _configFileReader = configFileReader;
            _fapiConfigurationReader = fapiConfigurationReader;
            _randomArcAddressProvider = randomArcAddressProvider;
            _fapiCommandProtocol = fapiCommandProtocol;
            _dependentFeature = dependentFeature;
            _fapiCommunicationFactory = fapiCommunicationFactory;
            _fitBitDataReader = fitBitDataReader;
            _gattVersionConverter = gattVersionConverter;
            _taskHelper = taskHelper;
            _programmingConnection = programmingConnection;
            _hiStateConverter = hiStateConverter;
            _parameterChecker = parameterChecker;
            _hearingAidProfileService = hearingAidProfileService;
            _volumeConverter = volumeConverter;
            _tinnitusVolumeConverter = tinnitusVolumeConverter;
            _crosVolumeConverter = crosVolumeConverter;
            _soundBalanceVolumeConverter = soundBalanceVolumeConverter;

            // Must run before RegisterExtensions and before anything reads Sides, since
            // MasterSide, HasSide and ToString enumerate it. If it throws, no identifier is made
            // and nothing is logged.
            CreateHearingSystem(first, second);
            // Only stores factories; no extension is constructed here, so each extension and its
            // dependencies are first touched on first use.
            RegisterExtensions();
            _identifier = Guid.NewGuid();

            Log.Message($"Created hearing system with {_identifier}.");
        }

        /// <summary>
        /// Each private extension property follows the same pattern: return the cached field, or
        /// build the extension with this system and its dependencies and store it. Calls reaching
        /// it through GetExtension are serialized by _lockObject.
        /// </summary>
        private IAcousticAddressExtension AcousticAddress => _acousticAddress ?? (_acousticAddress =
            new AcousticAddressExtension(this, _activeProgramInfoProtocol, _advancedCommandProtocol,
                _fapiCommandProtocol,
                _randomArcAddressProvider, _hearingInstrumentParameterChecker, _parameterChecker));

        private IBabyBoomerExtension BabyBoomer => _babyBoomer ?? (_babyBoomer = new BabyBoomerExtension(this,
            _dependentFeature, _fapiCommandProtocol, _activeProgramInfoProtocol, _hearingInstrumentParameterChecker));

        private IBatteryExtension Battery => _battery ?? (_battery = new BatteryExtension(this,
            _activeProgramInfoProtocol, _advancedCommandProtocol, _fapiCommandProtocol, _parameterChecker,
            _hearingInstrumentParameterChecker));

        private ICallControlExtension CallControl => _callControl ?? (_callControl =
            new CallControlExtension(this, _fapiCommandProtocol));

        private ICallControlIndicatorExtension CallControlIndicator => _callControlIndicator ?? (_callControlIndicator =
            new CallControlIndicatorExtension(this, _fapiCommandProtocol));

        private ICrosVolumeExtension CrosVolume => _crosVolume ?? (_crosVolume = new CrosVolumeExtension(this,
            _activeProgramInfoProtocol, _advancedCommandProtocol, _fapiCommandProtocol, _basicCommandProtocol,
            _parameterChecker, _crosVolumeConverter));

        private IDeviceNameExtension DeviceName => _deviceName ?? (_deviceName = new DeviceNameExtension(this, _fapiCommandProtocol));

        private IDeviceStateExtension DeviceState => _deviceState ?? (_deviceState = new DeviceStateExtension(this));

        private IDiscoveryInformationExtension DiscoveryInformation => _discoveryInformation ?? (_discoveryInformation =
            new DiscoveryInformationExtension(this, _fapiCommandProtocol));

        private IEasyFitExtension EasyFit => _easyFit ?? (_easyFit =
            new EasyFitExtension(this, _fapiCommandProtocol));

        private IFapiExtension Fapi => _fapi ?? (_fapi = new FapiExtension(this, _fapiCommunicationFactory));

        private IFirmwareVersionExtension FirmwareVersion => _firmwareVersion ?? (_firmwareVersion =
            new FirmwareVersionExtension(this, _hearingInstrumentParameterChecker));
        
        private ITvStreamerExtension TvStreamer => _tvStreamer ?? (_tvStreamer = new TvStreamerExtension(this, _fapiCommandProtocol));
        
        private INoiseReductionExtension NoiseReduction => _noiseReduction ?? (_noiseReduction = new NoiseReductionExtension(this, _fapiCommandProtocol));

        /// <summary>
        /// The backing field has the concrete FitBitDataExtension type while the property exposes
        /// the interface.
        /// </summary>
        private IFitBitDataExtension FitBitData => _fitBitData ?? (_fitBitData = new FitBitDataExtension(this,
            _fitBitDataReader, _activeProgramInfoProtocol));

        private IFlightModeExtension FlightMode => _flightMode ?? (_flightMode = new FlightModeExtension(this,
            _fapiCommandProtocol, _advancedCommandProtocol));

        private IFourBandEqualizerExtension FourBandEqualizer => _fourBandEqualizer ?? (_fourBandEqualizer =
            new FourBandEqualizerExtension(this, _advancedCommandProtocol, _fapiCommandProtocol,
                _activeProgramInfoProtocol));

        private IGattVersionExtension GattVersion => _gattVersion ?? (_gattVersion =
            new GattVersionExtension(this, _gattVersionConverter, _taskHelper));

        private ISystemIndicatorExtension Indicator => _indicator ?? (_indicator =
            new SystemIndicatorExtension(this, _fapiCommandProtocol, _advancedCommandProtocol));

        private IHearingLossAssessmentExtension HearingLossAssessment => _hearingLossAssessment ??
                                                                         (_hearingLossAssessment =
                                                                             new HearingLossAssessmentExtension(this,
                                                                                 _fapiCommandProtocol));

        private IIntelliZoomExtension IntelliZoom => _intelliZoom ?? (_intelliZoom = new IntelliZoomExtension(this,
            _advancedCommandProtocol, _fapiCommandProtocol, _activeProgramInfoProtocol, _parameterChecker,
            _dependentFeature));

        private IMaskModeExtension MaskMode => _maskMode ?? (_maskMode = new MaskModeExtension(this,
            _activeProgramInfoProtocol, _fapiCommandProtocol, _dependentFeature));

        private IModelNumberExtension ModelNumber => _modelNumber ?? (_modelNumber = new ModelNumberExtension(this));

        private IMotionExtension Motion => _motion ?? (_motion = new MotionExtension(this, _advancedCommandProtocol,
            _fapiCommandProtocol, _hearingInstrumentParameterChecker, _parameterChecker));

        private INeleExtension Nele => _nele ?? (_nele = new NeleExtension(this, _advancedCommandProtocol,
            _fapiCommandProtocol, _activeProgramInfoProtocol, _parameterChecker));

        private IOperationTimerExtension OperationTimer => _operationTimer ?? (_operationTimer =
            new OperationTimerExtension(this, _activeProgramInfoProtocol));

        private IPlatformExtension Platform => _platform ?? (_platform =
            new PlatformExtension(this, _hearingInstrumentParameterChecker));

        /// <summary>
        /// Internal and settable, unlike the other extensions. Because the registered factory reads
        /// this property on every call, a value assigned here is what
        /// GetExtension&lt;IProgramExtension&gt; returns afterwards, and DeleteKeysAsync also uses
        /// it to count programs.
        /// </summary>
        internal IProgramExtension Program
        {
            get
            {
                return _program ?? (_program =
                    new ProgramExtension(this, _activeProgramInfoProtocol, _advancedCommandProtocol,
                        _fapiCommandProtocol,
                        _basicCommandProtocol, _hearingInstrumentParameterChecker, _parameterChecker,
                        _dependentFeature));
            }
            // Assigning null makes the next read build a fresh ProgramExtension.
            set => _program = value;
        }

        private ITaltalinProgrammingServiceExtension ProgrammingService => _taltalinProgrammingService ?? (
            _taltalinProgrammingService = new TaltalinProgrammingServiceExtension(this, _programmingConnection));

        private IRfVersionExtension RfVersion => _rfVersion ?? (_rfVersion = new RfVersionExtension(this));

        private IReceiverExtension Receiver => _receiver ?? (_receiver = new ReceiverExtension(this, _fapiCommandProtocol, _activeProgramInfoProtocol));

        /// <summary>
        /// Shares its backing field with RuleSetVersionInternal, so only one
        /// RuleSetVersionExtension is ever built per system.
        /// </summary>
        private IRuleSetVersionExtension RuleSetVersion => _ruleSetVersionExtensionInternal ?? (_ruleSetVersionExtensionInternal =
            new RuleSetVersionExtension(this, _fapiCommandProtocol, _hearingInstrumentParameterChecker));

        private ISignalStrengthExtension SignalStrength => _signalStrength ?? (_signalStrength =
            new SignalStrengthExtension(this));

        private ISlnfExtension Slnf => _slnf ?? (_slnf = new SlnfExtension(this, _advancedCommandProtocol,
            _fapiCommandProtocol, _activeProgramInfoProtocol, _parameterChecker, _dependentFeature));

        private ISoundBalanceExtension SoundBalance => _soundBalance ?? (_soundBalance = new SoundBalanceExtension(this,
            _activeProgramInfoProtocol, _advancedCommandProtocol, _fapiCommandProtocol, _basicCommandProtocol,
            _parameterChecker, _soundBalanceVolumeConverter));

        private IStandbyExtension Standby => _standby ?? (_standby = new StandbyExtension(this,
            _advancedCommandProtocol, _fapiCommandProtocol));

        private IStreamingExtension Streaming => _streaming ?? (_streaming = new StreamingExtension(this,
            _advancedCommandProtocol, _fapiCommandProtocol, _activeProgramInfoProtocol, _streamingSourceParser,
            _basicCommandProtocol));

        private ITeleCoilExtension TeleCoil => _teleCoil ?? (_teleCoil = new TeleCoilExtension(this, _streamingSourceParser
            , _activeProgramInfoProtocol));

        private ITemporaryHearingInstrumentSettingsExtension TemporaryHearingInstrumentSettings =>
            _temporaryHearingInstrumentSettings ??
            (_temporaryHearingInstrumentSettings =
                new TemporaryHearingInstrumentSettingsExtension(this, _fapiCommandProtocol,
                    _activeProgramInfoProtocol, _hearingInstrumentParameterChecker, _dependentFeature));

        private ITinnitusExtension Tinnitus => _tinnitus ?? (_tinnitus = new TinnitusExtension(this,
            _activeProgramInfoProtocol, _advancedCommandProtocol,
            _basicCommandProtocol, _fapiCommandProtocol, _parameterChecker, _tinnitusVolumeConverter));

        private IVolumeExtension Volume => _volume ?? (_volume = new VolumeExtension(this, _activeProgramInfoProtocol,
            _advancedCommandProtocol, _basicCommandProtocol, _fapiCommandProtocol, _parameterChecker,
            _volumeConverter));

        /// <summary>
        /// The public extensions from here on are exposed as properties only and are not registered
        /// in _knownExtensions, so GetExtension for their interfaces goes to the locator path
        /// instead.
        /// </summary>
        public IActiveProgramInfoExtension ActiveProgramInfo =>
            _activeProgramInfo ?? (_activeProgramInfo = new ActiveProgramInfoExtension(this, _activeProgramInfoProtocol,
                _trackHelper, _streamingSourceParser));

        public IBondedAccessoriesExtension BondedAccessories => _bondedAccessoriesExtension ?? (_bondedAccessoriesExtension
            = new BondedAccessoriesExtension(this, _activeProgramInfoProtocol, _bondingTableConverter));

        public IChecksumExtension Checksum => _checksumExtension ?? (_checksumExtension =
            new ChecksumExtension(this, _hearingInstrumentParameterChecker));

        public IBondingTableExtension BondingTable =>
            _bondingTable ?? (_bondingTable = new BondingTableExtension(this));

        public IConfigurationUpdater Configuration => _configurationUpdater ?? (_configurationUpdater =
            new ConfigurationUpdater(this, _hearingInstrumentParameterChecker, _trackHelper,
                _fapiConfigurationReader, _configFileReader));

        /// <summary>
        /// Throws InvalidSideException for Side.None and for a side the system lacks, for example
        /// Side.Left on a right-only monaural system. Call HasSide first to avoid the exception.
        /// </summary>
        public IDevice GetDevice(Side side)
        {
            if (side == Side.Left && _left != null) return _left;
            if (side == Side.Right && _right != null) return _right;

            throw new InvalidSideException(side);
        }

        /// <summary>
        /// Also initialized per side by UpdateHighPerformanceStateAsync during selection.
        /// </summary>
        public IHiStateExtension HiState =>
            _hiState ?? (_hiState = new HiStateExtension(this, _hiStateConverter));

        /// <summary>
        /// Queried during selection to decide whether a side supports the hi state.
        /// </summary>
        public IProtocolsExtension Protocols =>
            _protocols ?? (_protocols = new ProtocolsExtension(this));

        public IReceiverMuteExtension ReceiverMute =>
            _receiverMute ?? (_receiverMute = new ReceiverMuteExtension(this, _advancedCommandProtocol,
                _fapiCommandProtocol, _volumeConverter));

        public IRuleSetVersionExtensionInternal RuleSetVersionInternal => _ruleSetVersionExtensionInternal ?? (_ruleSetVersionExtensionInternal =
            new RuleSetVersionExtension(this, _fapiCommandProtocol, _hearingInstrumentParameterChecker));

        /// <summary>
        /// Returns at once if not selected. IsSelected is cleared before any await, so a second
        /// call made while this one is still running also returns early.
        /// </summary>
        public async Task DeselectAsync(CancellationToken cancellationToken)
        {
            if (!IsSelected)
            {
                Log.Message($"Hearing system already deselected with {_identifier}.", ToString());
                return;
            }

            Log.Message($"Deselecting hearing system with {_identifier}.", ToString());
            IsSelected = false;

            // Runs while the devices are still selected; it reads each side's discovery guid and
            // program count through extensions of this system.
            await DeletePersistedKeysAsync(cancellationToken);

            // Devices are deselected one at a time in _devices order, right before left when
            // binaural; an exception from one ends the loop and the rest of the method.
            foreach (var device in _devices) await device.DeselectAsync(cancellationToken);

            Log.Message($"Deselected hearing system with {_identifier}.", ToString());
            // Removes the same method groups that SelectAsync attached, so a later SelectAsync
            // does not deliver each high-performance change twice.
            if (HasSide(Side.Left))
                GetDevice(Side.Left).HighPerformanceModeStateChange -= OnLeftHighPerformanceModeStateChanged;
            if (HasSide(Side.Right))
                GetDevice(Side.Right).HighPerformanceModeStateChange -= OnRightHighPerformanceModeStateChanged;


            // Raised as fire-and-forget with SelectionStatus.Disconnected, so this method does not
            // wait for the listeners.
            Tasks.InvokeAsFireAndForget(SelectionStatusChanged, this,
                SelectionStatus.Disconnected);
        }

        /// <summary>
        /// Lookup order is the registered factories first, then an IExtensionFactory&lt;T&gt; from
        /// the basic locator. args reach only a locator factory, and only on the first request for
        /// that type; the result is cached as a closure, so later calls return that same instance
        /// and their args are ignored. Built-in extensions ignore args entirely.
        /// </summary>
        public T GetExtension<T>(params object[] args) where T : RENBEVIA.Foundation.Bluetooth.Abstractions.IExtension
        {
            if (_knownExtensions.ContainsKey(typeof(T)))
                lock (_lockObject)
                {
                    // The factory may build the extension on its first call, hence the lock; later
                    // calls only return the cached field.
                    return (T) _knownExtensions[typeof(T)]();
                }

            try
            {
                // Any exception while checking or resolving the locator factory is written to the
                // console and then falls through to the KeyNotFoundException below, so a failed
                // locator lookup always surfaces as that one exception type.
                if (BasicLocator.CurrentBasic.IsRegistered<IExtensionFactory<T>>())
                {
                    var extension = BasicLocator.CurrentBasic.Resolve<IExtensionFactory<T>>().GetExtension(this, args);
                    // TryAdd keeps the first entry if two threads resolve the same type at once;
                    // the other caller still returns its own instance, which is not cached.
                    _knownExtensions.TryAdd(typeof(T), () => extension);
                    return extension;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // Reached when T is neither registered here nor resolvable from the locator.
            throw new KeyNotFoundException($"Requested extension/manager of type {typeof(T)} could not be resolved.");
        }

        /// <summary>
        /// Reads the current state from the device; throws InvalidSideException like GetDevice when
        /// the side is missing.
        /// </summary>
        public HighPerformanceState GetHighPerformanceState(Side side)
        {
            return GetDevice(side).HighPerformanceState;
        }

        /// <summary>
        /// Sides holds only Left and Right, so Side.None never matches; for a binaural system both
        /// Left and Right return true.
        /// </summary>
        public bool HasSide(Side side)
        {
            return Sides.Contains(side);
        }

        public event EventHandler<HighPerformanceStateChangedArgs> HighPerformanceStateChange;
        /// <summary>
        /// Set true only at the end of a fully successful SelectAsync and false at the start of
        /// DeselectAsync.
        /// </summary>
        public bool IsSelected { get; private set; }

        /// <summary>
        /// First entry of Sides: Right for a binaural system, because SetBinaural lists Right
        /// first, and the only side for a monaural one. DeletePersistedKeysAsync uses it to pick
        /// the guid for the system-wide Side key.
        /// </summary>
        public Side MasterSide => Sides.First();

        /// <summary>
        /// Reports failure as false rather than throwing: failed selection, failed connection and
        /// any exception are logged and returned as false.
        /// </summary>
        public async Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            try
            {
                // An already selected system only reruns the connection of each device, without
                // reselecting, reinitializing the hi state or raising SelectionStatusChanged.
                if (IsSelected)
                {
                    Log.Message($"Hearing system already selected with {_identifier}. - make sure that they are connected as well.", ToString());
                    return await ConnectAsync(cancellationToken);
                }

                Log.Message($"Selecting hearing system with {_identifier}.", ToString());

                // Disconnects where needed, then selects and connects each device; stops at the
                // first device that fails.
                if (!await SelectInternalAsync(cancellationToken))
                {
                    Log.Message($"Selecting hearing system failed with {_identifier}.", ToString());
                    return false;
                }

                // The handler is attached before initialization, so a state change the device
                // raises during UpdateHighPerformanceStateAsync already reaches listeners.
                if (HasSide(Side.Left))
                {
                    GetDevice(Side.Left).HighPerformanceModeStateChange += OnLeftHighPerformanceModeStateChanged;
                    // CancellationToken.None is passed, so cancelling the caller's token does not
                    // stop hi-state initialization once the devices are selected.
                    await UpdateHighPerformanceStateAsync(Side.Left, CancellationToken.None);
                }

                if (HasSide(Side.Right))
                {
                    GetDevice(Side.Right).HighPerformanceModeStateChange += OnRightHighPerformanceModeStateChanged;
                    await UpdateHighPerformanceStateAsync(Side.Right, CancellationToken.None);
                }

                Log.Message($"Selected hearing system with {_identifier}.", ToString());
                // Set only after both sides are handled, so a failure anywhere above leaves the
                // system reported as not selected.
                IsSelected = true;

                // Raised as fire-and-forget with SelectionStatus.Connected, so the method returns
                // without waiting for listeners.
                Tasks.InvokeAsFireAndForget(SelectionStatusChanged, this,
                    SelectionStatus.Connected);

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        public event EventHandler<SelectionStatus> SelectionStatusChanged;

        /// <summary>
        /// Right then Left for a binaural system, the single side for a monaural one; fixed at
        /// construction.
        /// </summary>
        public IEnumerable<Side> Sides { get; private set; }

        /// <summary>
        /// Gives "[BLE|Binaural]" with two sides and "[BLE|Monaural]" otherwise; used as the log
        /// context throughout this class.
        /// </summary>
        public override string ToString()
        {
            return $"[BLE|{(Sides.Count() == 2 ? "Binaural" : "Monaural")}]";
        }

        /// <summary>
        /// Returns the device's own text, or an empty string for Side.None or a side the system
        /// lacks.
        /// </summary>
        public string ToString(Side side)
        {
            switch (side)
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
        /// Connects devices one after another in _devices order and returns false at the first
        /// failure, leaving later devices untried; devices already connected are left connected.
        /// </summary>
        private async Task<bool> ConnectAsync(CancellationToken cancellationToken)
        {
            foreach (var device in _devices)
            {
                if (await device.ConnectAsync(cancellationToken)) continue;
                Log.Message("Cannot select hearing system - connection failed.", device.ToString());
                return false;
            }

            return true;
        }

        private void CreateHearingSystem(IDevice first, IDevice second)
        {
            // Both checks run before any device is assigned, so a rejected pair leaves no side
            // set.
            if (IsEmpty(first, second)) throw new HearingSystemEmptyException();
            if (HasInvalidSide(first, second)) throw new InvalidSideException(Side.None);

            if (second != null)
                SetBinaural(first, second);
            else
                SetMonaural(first);
        }

        /// <summary>
        /// Null arguments are skipped; only a present device with Side.None counts as invalid.
        /// </summary>
        private static bool HasInvalidSide(IDevice first, IDevice second)
        {
            return first != null && first.Side == Side.None ||
                   second != null && second.Side == Side.None;
        }

        private static bool IsEmpty(IDevice first, IDevice second)
        {
            return first == null && second == null;
        }

        /// <summary>
        /// Separate handlers per side let the system event carry which side changed, since the
        /// device event gives only the state. Each re-raises it as HighPerformanceStateChange
        /// without waiting for listeners.
        /// </summary>
        private void OnLeftHighPerformanceModeStateChanged(object sender, HighPerformanceState e)
        {
            Tasks.InvokeAsFireAndForget(HighPerformanceStateChange, this,
                new HighPerformanceStateChangedArgs(Side.Left, e));
        }

        private void OnRightHighPerformanceModeStateChanged(object sender, HighPerformanceState e)
        {
            Tasks.InvokeAsFireAndForget(HighPerformanceStateChange, this,
                new HighPerformanceStateChangedArgs(Side.Right, e));
        }

        /// <summary>
        /// Each lambda reads its property when invoked, so an extension is created on the first
        /// GetExtension call for that type and reused afterwards. TryAdd leaves an existing entry
        /// untouched, so a type listed twice would keep its first factory.
        /// </summary>
        private void RegisterExtensions()
        {
            _knownExtensions.TryAdd(typeof(IAcousticAddressExtension),
                () => AcousticAddress);
            _knownExtensions.TryAdd(typeof(IBabyBoomerExtension),
                () => BabyBoomer);
            _knownExtensions.TryAdd(typeof(ICallControlExtension),
                () => CallControl);
            _knownExtensions.TryAdd(typeof(ICallControlIndicatorExtension),
                () => CallControlIndicator);
            _knownExtensions.TryAdd(typeof(IBatteryExtension),
                () => Battery);
            _knownExtensions.TryAdd(typeof(ICrosVolumeExtension),
                () => CrosVolume);
            _knownExtensions.TryAdd(typeof(IDeviceStateExtension),
                () => DeviceState);
            _knownExtensions.TryAdd(typeof(IDiscoveryInformationExtension),
                () => DiscoveryInformation);
            _knownExtensions.TryAdd(typeof(IEasyFitExtension),
                () => EasyFit);
            _knownExtensions.TryAdd(typeof(IFapiExtension),
                () => Fapi);
            _knownExtensions.TryAdd(typeof(IFirmwareVersionExtension),
                () => FirmwareVersion);
            _knownExtensions.TryAdd(typeof(ITvStreamerExtension),
                () => TvStreamer);
            _knownExtensions.TryAdd(typeof(IFitBitDataExtension),
                () => FitBitData);
            _knownExtensions.TryAdd(typeof(IFlightModeExtension),
                () => FlightMode);
            _knownExtensions.TryAdd(typeof(IFourBandEqualizerExtension), () => FourBandEqualizer);
            _knownExtensions.TryAdd(typeof(IGattVersionExtension),
                () => GattVersion);
            _knownExtensions.TryAdd(typeof(IHearingLossAssessmentExtension), () => HearingLossAssessment);
            _knownExtensions.TryAdd(typeof(IIntelliZoomExtension),
                () => IntelliZoom);
            _knownExtensions.TryAdd(typeof(IMaskModeExtension),
                () => MaskMode);
            _knownExtensions.TryAdd(typeof(IModelNumberExtension),
                () => ModelNumber);
            _knownExtensions.TryAdd(typeof(IMotionExtension),
                () => Motion);
            _knownExtensions.TryAdd(typeof(INeleExtension),
                () => Nele);
            _knownExtensions.TryAdd(typeof(IOperationTimerExtension),
                () => OperationTimer);
            _knownExtensions.TryAdd(typeof(IPlatformExtension),
                () => Platform);
            // Reads the settable Program property, so a replacement assigned through its setter is
            // returned here as well.
            _knownExtensions.TryAdd(typeof(IProgramExtension),
                () => Program);
            _knownExtensions.TryAdd(typeof(IReceiverExtension),
                () => Receiver);
            _knownExtensions.TryAdd(typeof(IRfVersionExtension),
                () => RfVersion);
            // Registered under IRuleSetVersionExtension only; the internal interface is reached
            // through the RuleSetVersionInternal property.
            _knownExtensions.TryAdd(typeof(IRuleSetVersionExtension),
                () => RuleSetVersion);
            _knownExtensions.TryAdd(typeof(ITaltalinProgrammingServiceExtension), () => ProgrammingService);
            _knownExtensions.TryAdd(typeof(ISignalStrengthExtension),
                () => SignalStrength);
            _knownExtensions.TryAdd(typeof(ISlnfExtension),
                () => Slnf);
            _knownExtensions.TryAdd(typeof(ISoundBalanceExtension),
                () => SoundBalance);
            _knownExtensions.TryAdd(typeof(IStandbyExtension),
                () => Standby);
            _knownExtensions.TryAdd(typeof(IStreamingExtension),
                () => Streaming);
            _knownExtensions.TryAdd(typeof(ITeleCoilExtension),
                () => TeleCoil);
            _knownExtensions.TryAdd(typeof(ITemporaryHearingInstrumentSettingsExtension), () => TemporaryHearingInstrumentSettings);
            _knownExtensions.TryAdd(typeof(ITinnitusExtension),
                () => Tinnitus);
            _knownExtensions.TryAdd(typeof(IVolumeExtension),
                () => Volume);
            _knownExtensions.TryAdd(typeof(IDeviceNameExtension),
                () => DeviceName);
            _knownExtensions.TryAdd(typeof(ISystemIndicatorExtension),
                () => Indicator);
            _knownExtensions.TryAdd(typeof(INoiseReductionExtension),
                () => NoiseReduction);
        }

        /// <summary>
        /// Removes each present side's per-device keys, then the system-wide keys: the Side stored
        /// under the master side's guid and the known-setup flag. Bluetooth failures inside
        /// DeleteKeysAsync are caught there, so the system-wide keys are still deleted; other
        /// exceptions propagate to DeselectAsync.
        /// </summary>
        private async Task DeletePersistedKeysAsync(CancellationToken cancellationToken)
        {
            if (HasSide(Side.Left)) await DeleteKeysAsync(cancellationToken, Side.Left);

            if (HasSide(Side.Right)) await DeleteKeysAsync(cancellationToken, Side.Right);

            // For a binaural system this is the right device's guid, since MasterSide is Right.
            var guid = DiscoveryInformation.GetGuid(MasterSide);

            await _hearingInstrumentParameterChecker.DeleteValueAsync<Side>(
                ParameterKeys.Side(guid),
                cancellationToken);

            await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                ParameterKeys.IsKnownSetup(),
                cancellationToken);
        }

        /// <summary>
        /// Deletes each parameter key persisted for one side, named by the side and its device
        /// guid, followed by the per-program keys for every program slot.
        /// </summary>
        private async Task DeleteKeysAsync(CancellationToken cancellationToken, Side side)
        {
            try
            {
                var id = DiscoveryInformation.GetGuid(side);
                // Read up front; it bounds the per-program loop below.
                var numbOrPrograms = await Program.GetNumberOfProgramsAsync(side, cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.AcousticEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<Brand>(
                    HearingInstrumentParameterKeys.BrandInformation(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                    HearingInstrumentParameterKeys.ConfiguredAcousticAddress(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<int>(
                    HearingInstrumentParameterKeys.CurrentlyActiveChecksum(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.CustomProgramNamesSupported(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    HearingInstrumentParameterKeys.FirmwareVersion(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.HearingProgramChangeIndicatorEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IntelliZoomAvailable(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IsBiCros(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IsCros(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.IsRechargeable(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.NeleAvailable(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                    HearingInstrumentParameterKeys.NumberOfPrograms(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<RENBEVIA.Foundation.Shared.Abstractions.Models.Platform>(
                    HearingInstrumentParameterKeys.Platform(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<byte>(
                    HearingInstrumentParameterKeys.SoundBalanceShape(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                    HearingInstrumentParameterKeys.SoundBalanceStepSize(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                    HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.VcChangeIndicatorEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.VcLimitIndicatorEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.VcPowerOnPosIndicatorEnabled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    HearingInstrumentParameterKeys.VolumeControlDecoupled(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<VolumeControlStepSize>(
                    HearingInstrumentParameterKeys.VolumeControlStepSize(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<CrosSenderType>(
                    ParameterKeys.CrosSenderType(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    ParameterKeys.HiId(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                    ParameterKeys.MotionSensorAvailable(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    ParameterKeys.PartnerId(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    ParameterKeys.RuleSetVersion(side, id), cancellationToken);

                await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                    ParameterKeys.SerialNumber(side, id), cancellationToken);

                // Slots are numbered from 1: with numbOrPrograms = 3 the loop deletes keys for
                // ProgramSlot 1, 2 and 3. A count of zero skips the loop.
                for (var i = 0; i < numbOrPrograms; i++)
                {
                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.BabyBoomerFeatureSupported(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<string>(
                        HearingInstrumentParameterKeys.CustomProgramName(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.IsSelectable(side, (ProgramSlot) (i + 1), id), cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<ProgramNameLabel>(
                        HearingInstrumentParameterKeys.ProgramNameLabel(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.SoundBalanceAvailable(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.TemporaryHearingInstrumentSettingSupported(side,
                            (ProgramSlot) (i + 1), id), cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);

                    await _hearingInstrumentParameterChecker.DeleteValueAsync<bool>(
                        HearingInstrumentParameterKeys.VolumeControlAvailable(side, (ProgramSlot) (i + 1), id),
                        cancellationToken);
                }
            }
            catch (BluetoothException e)
            {
                // A BluetoothException from any step, including the guid or program-count reads,
                // is logged and ends deletion for this side; keys not yet reached are left in
                // place.
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Runs three passes over _devices: disconnect where the profile service requires it,
        /// select every device, then connect every device. Each pass ends at the first failing
        /// device; devices already handled in that pass are not undone here.
        /// </summary>
        private async Task<bool> SelectInternalAsync(CancellationToken cancellationToken)
        {

            foreach (var item in _devices)
            {
                // Only devices not in BondState.Connected are checked, so a connected device is
                // never disconnected here.
                if (item.BondState != BondState.Connected && _hearingAidProfileService.RequiresDisconnectBeforeBonding(item))
                {
                    // Every disconnect finishes before any device is selected, so the selection
                    // pass starts from the state the profile service asks for.
                    await item.DisconnectAsync(cancellationToken);
                }
            }

            foreach (var device in _devices)
            {
                // Selection is sequential, right before left when binaural.
                if (await device.SelectAsync(cancellationToken)) continue;
                Log.Message("Cannot select hearing system - select failed.", device.ToString());
                return false;
            }

            if (!await ConnectAsync(cancellationToken)) return false;

            return true;
        }

        /// <summary>
        /// Assigns by each device's reported side, so argument order does not matter. Example:
        /// first reports Right and second Left, so _right = first and _left = second.
        /// </summary>
        private void SetBinaural(IDevice first, IDevice second)
        {
            // Two devices on one side would otherwise leave the other side field null.
            if (first.Side == second.Side) throw new HearingAidsHaveSameSideException();

            _left = first.Side == Side.Left ? first : second;
            _right = first.Side == Side.Right ? first : second;
            // Right is listed first in both lists, which makes it the master side and the first
            // device selected, connected and deselected.
            _devices = new List<IDevice> {_right, _left};
            Sides = new List<Side> {Side.Right, Side.Left};
        }

        /// <summary>
        /// Only the matching side field is set; the other remains null, so HasSide returns false
        /// and GetDevice throws for the missing side.
        /// </summary>
        private void SetMonaural(IDevice device)
        {
            switch (device.Side)
            {
                case Side.Left:
                    _left = device;
                    _devices = new List<IDevice> {_left};
                    Sides = new List<Side> {Side.Left};
                    break;
                case Side.Right:
                    _right = device;
                    _devices = new List<IDevice> {_right};
                    Sides = new List<Side> {Side.Right};
                    break;
            }
        }

        /// <summary>
        /// Initializes the hi state for one side only when the Protocols extension reports support;
        /// otherwise logs and returns, leaving that side uninitialized.
        /// </summary>
        private async Task UpdateHighPerformanceStateAsync(Side side, CancellationToken cancellationToken)
        {
            if (!await Protocols.SupportsHiState(side, cancellationToken))
            {
                Log.Message("Does not support Hi State - do not initialize.", ToString(side));
                return;
            }

            await HiState.InitializeAsync(side, cancellationToken);
        }
    }
}
