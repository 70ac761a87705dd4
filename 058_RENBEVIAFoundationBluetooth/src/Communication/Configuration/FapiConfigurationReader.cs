/*
 * Reads hearing instrument configuration over FAPI in two passes and stores the results through
 * request objects. Each pass fetches the device's FAPI contracts and builds a request object that
 * serializes a read request. The pass writes that request to the device and, if the write
 * succeeds, hands the same request and the checksum to the object's DeserializeValues. The
 * program-independent pass uses FapiConfigurationRequest with the feature helpers injected here.
 * The program-specific pass uses FapiProgramSpecificConfigurationRequest with the label parser and
 * a program count taken from the parameter checker. A failed write or deserialization ends that
 * pass with false.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal class FapiConfigurationReader : IFapiConfigurationReader
    {
        /// <summary>
        /// _auxMode, _intelliZoom, _programHandling, _powerManagement, _userConfigurableFeatures
        /// and _wireless are handed to FapiConfigurationRequest, which uses them to build and parse
        /// the independent read.
        /// </summary>
        private readonly IAuxMode _auxMode;
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IIndicators _indicators;
        private readonly IIntelliZoom _intelliZoom;
        private readonly IProgramHandling _programHandling;
        private readonly IPowerManagement _powerManagement;
        private readonly IProgramNameLabelParser _programNameLabelParser;
        private readonly IUserConfigurableFeatures _userConfigurableFeatures;
        private readonly IWireless _wireless;

        public FapiConfigurationReader(IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, IProgramNameLabelParser programNameLabelParser, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory, IWireless wireless, IProgramHandling programHandling, IAuxMode auxMode, IIndicators indicators, IPowerManagement powerManagement, IIntelliZoom intelliZoom, IUserConfigurableFeatures userConfigurableFeatures)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _programNameLabelParser = programNameLabelParser;
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
            _wireless = wireless;
            _programHandling = programHandling;
            _auxMode = auxMode;
            _indicators = indicators;
            _powerManagement = powerManagement;
            _intelliZoom = intelliZoom;
            _userConfigurableFeatures = userConfigurableFeatures;
        }

        /// <summary>
        /// Returns false when the device write fails or deserialization reports a failure. Throws
        /// OperationFailedException when the contracts lookup yields null.
        /// </summary>
        public async Task<bool> ReadIndependentParameters(IHearingSystemInternal hearingSystem, Side side, int checksum, CancellationToken cancellationToken)
        {
            var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            // Null means contract discovery gave nothing. An empty list passes this check; the
            // request object then serializes an empty request and DeserializeValues returns false.
            if (fapiContracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            FapiConfigurationRequest fapiConfigurationRequest = new FapiConfigurationRequest(fapiContracts, _hearingInstrumentParameterChecker, side, hearingSystem.DiscoveryInformation().GetGuid(side), _fapiRequestGeneratorFactory, _fapiSettingViewerFactory, _wireless, _programHandling, _auxMode, _powerManagement, _intelliZoom, _userConfigurableFeatures);
            var fapiRequest = fapiConfigurationRequest.GenerateFapiRequest();

            // The whole request is written in one call. DeserializeValues afterwards reads results
            // through a viewer built from this same request object.
            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                Log.Message("Failed to read program independent parameters.", hearingSystem.ToString(side));

                return false;
            }

            // The checksum is stored with every parameter, so a later ConfigurationUpdater check
            // can tell whether this data is still current.
            return await fapiConfigurationRequest.DeserializeValues(fapiRequest, checksum, cancellationToken);
        }

        public async Task<bool> ReadProgramSpecificParameters(IHearingSystemInternal hearingSystem, Side side, int checksum, CancellationToken cancellationToken)
        {
            var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            if (fapiContracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // The key is built with the device GUID from discovery, the same form the independent
            // pass uses when it stores NumberOfPrograms.
            HearingInstrumentParameterKey<byte> numberOfProgramsParameter = HearingInstrumentParameterKeys.NumberOfPrograms(side, hearingSystem.DiscoveryInformation().GetGuid(side));

            // Reads the stored value, so ReadIndependentParameters has to run first for this side.
            // ConfigurationUpdater calls the two passes in that order.
            byte numberOfPrograms = (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(numberOfProgramsParameter, cancellationToken)).Parameter.Value;

            // The program-specific request receives the program count and the label parser in
            // addition to the shared contracts, checker, side, GUID and factories.
            FapiProgramSpecificConfigurationRequest fapiProgramSpecificConfigurationRequest = new FapiProgramSpecificConfigurationRequest(fapiContracts, _hearingInstrumentParameterChecker, _programNameLabelParser, side, hearingSystem.DiscoveryInformation().GetGuid(side), numberOfPrograms, _fapiRequestGeneratorFactory, _fapiSettingViewerFactory);
            var fapiRequest = fapiProgramSpecificConfigurationRequest.GenerateFapiRequest();

            // Same write-then-deserialize pattern as the independent pass. A failed write returns
            // false before any value is stored.
            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                Log.Message("Failed to read program dependent parameters.", hearingSystem.ToString(side));
                return false;
            }

            return await fapiProgramSpecificConfigurationRequest.DeserializeValues(fapiRequest, checksum, cancellationToken);
        }
    }
}
