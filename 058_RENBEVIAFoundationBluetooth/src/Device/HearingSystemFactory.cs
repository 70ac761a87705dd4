/*
 * Builds HearingSystem objects for a single device or for a pair of devices. The factory receives
 * its 24 collaborators once through the constructor and keeps them in readonly fields. It then
 * hands those same instances to every HearingSystem it creates, together with the device or
 * devices given to Create. Nothing else is stored, so the created systems differ only in their
 * devices and all share the collaborator instances.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.Configuration;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.FitBitData;
using RENBEVIA.Foundation.Bluetooth.Communication.HiState;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Device
{
    /// <summary>
    /// Both Create overloads build the same argument list and differ only in the two device
    /// arguments at its end.
    /// </summary>
    internal class HearingSystemFactory : IHearingSystemFactory
    {
        /// <summary>
        /// Every field is assigned once in the constructor and never changed afterwards, so a
        /// HearingSystem created at any later time receives exactly the instances injected when the
        /// factory was built.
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
        /// Parameters arrive in a different order from the field declarations, and each is stored
        /// under the matching name. Nothing is validated, so a null dependency is passed on as null
        /// to every HearingSystem this factory creates.
        /// </summary>
        public HearingSystemFactory(IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IAdvancedCommandProtocol advancedCommandProtocol, IBasicCommandProtocol basicCommandProtocol,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IStreamingSourceParser streamingSourceParser, ITrackHelper trackHelper,
            IBondingTableConverter bondingTableConverter, IConfigFileReader configFileReader,
            IFapiConfigurationReader fapiConfigurationReader, IRandomArcAddressProvider randomArcAddressProvider,
            IFapiCommandProtocol fapiCommandProtocol, IDependentFeature dependentFeature,
            IFapiCommunicationFactory fapiCommunicationFactory, IFitBitDataReader fitBitDataReader,
            IGattVersionConverter gattVersionConverter, ITaskHelper taskHelper,
            IProgrammingConnection programmingConnection, IHiStateConverter hiStateConverter,
            IParameterChecker parameterChecker, IHearingAidProfileService hearingAidProfileService,
            IVolumeConverter volumeConverter, ITinnitusVolumeConverter tinnitusVolumeConverter,
            ICrosVolumeConverter crosVolumeConverter, ISoundBalanceConverter soundBalanceVolumeConverter)
        {
            // The assignments follow the parameter order. Adding a dependency means adding a
            // parameter, a field, an assignment here and an argument at the right position in both
            // Create methods.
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
        }

        /// <summary>
        /// Single-device system: the device goes into the first device position and null into the
        /// second. Arguments are positional and list the dependencies in this factory's constructor
        /// parameter order, not in field order. Each call returns a new HearingSystem; nothing is
        /// cached or reused.
        /// </summary>
        public IHearingSystem Create(IDevice device) =>
            new HearingSystem(_activeProgramInfoProtocol,
                        _advancedCommandProtocol,
                        _basicCommandProtocol,
                        _hearingInstrumentParameterChecker,
                        _streamingSourceParser,
                        _trackHelper,
                        _bondingTableConverter,
                        _configFileReader,
                        _fapiConfigurationReader,
                        _randomArcAddressProvider,
                        _fapiCommandProtocol,
                        _dependentFeature,
                        _fapiCommunicationFactory,
                        _fitBitDataReader,
                        _gattVersionConverter,
                        _taskHelper,
                        _programmingConnection,
                        _hiStateConverter,
                        _parameterChecker,
                        _hearingAidProfileService,
                        _volumeConverter,
                        _tinnitusVolumeConverter,
                        _crosVolumeConverter,
                        _soundBalanceVolumeConverter,
                        device,
                        null);

        /// <summary>
        /// Two-device system with first and second passed to HearingSystem in that order. The
        /// factory does not check which side each device is on, whether the two devices differ, or
        /// whether either is null.
        /// </summary>
        public IHearingSystem Create(IDevice first, IDevice second) =>
            new HearingSystem(_activeProgramInfoProtocol,
                        _advancedCommandProtocol,
                        _basicCommandProtocol,
                        _hearingInstrumentParameterChecker,
                        _streamingSourceParser,
                        _trackHelper,
                        _bondingTableConverter,
                        _configFileReader,
                        _fapiConfigurationReader,
                        _randomArcAddressProvider,
                        _fapiCommandProtocol,
                        _dependentFeature,
                        _fapiCommunicationFactory,
                        _fitBitDataReader,
                        _gattVersionConverter,
                        _taskHelper,
                        _programmingConnection,
                        _hiStateConverter,
                        _parameterChecker,
                        _hearingAidProfileService,
                        _volumeConverter,
                        _tinnitusVolumeConverter,
                        _crosVolumeConverter,
                        _soundBalanceVolumeConverter,
                        first,
                        second);
    }
}
