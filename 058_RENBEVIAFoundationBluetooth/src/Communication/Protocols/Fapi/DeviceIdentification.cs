/*
 * Reads the HiType of one side of a hearing system through the FAPI DeviceIdentification service,
 * and returns the device's stored value instead when it already holds a valid one. Otherwise it
 * checks FAPI support and finds the service version in the side's contracts. It then queues reads
 * of the high and low HiType halves and the configured receiver size into one read-only request,
 * sends it, and reads the answers from a viewer created from that request. The halves are joined
 * into one number, which the HiType parser combines with the receiver size ID to give the returned
 * value. Missing FAPI support or a missing version yields Settings.InvalidHiType, while a failed
 * send throws.
 */
using FapiAccessLayer;
using ProductFapiService = FapiAccessLayer.ProductFapiService;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    internal class DeviceIdentification : IDeviceIdentification
    {
        /// <summary>
        /// Used only in log messages; the contract lookup uses the ProductFapiService ID instead.
        /// </summary>
        private const string ServiceName = "DeviceIdentification";
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;
        /// <summary>
        /// Turns the joined HiType and the receiver size ID into the full value this method
        /// returns.
        /// </summary>
        private readonly IHiTypeParser _hiTypeParser;

        public DeviceIdentification(IFapiSettingViewerFactory fapiSettingViewerFactory,
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IHiTypeParser hiTypeParser)
        {
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _hiTypeParser = hiTypeParser;
        }

        /// <summary>
        /// This method doesn't store what it reads on the device, so while the device's HiType
        /// stays InvalidHiType, every call repeats the FAPI exchange.
        /// </summary>
        public async Task<ulong> GetHiTypeAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // A stored value other than InvalidHiType is returned without any FAPI traffic.
            if (hearingSystem.GetDevice(side).HiType != Settings.InvalidHiType)
            {
                return hearingSystem.GetDevice(side).HiType;
            }

            // Without FAPI support, no contracts are requested; the error is logged and
            // InvalidHiType is returned.
            if (!hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Error("Does not support FAPI - cannot read HiType.",
                                 hearingSystem.ToString(side));
                return Settings.InvalidHiType;
            }

            // A null contract list doesn't throw here. The ?. chain turns it into a null
            // serviceVersion, which is logged and answered with InvalidHiType.
            IEnumerable<IFapiContract>
                fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            var serviceVersion =
                fapiContracts?.FirstOrDefault(
                                              c => c.Id ==
                                                   ProductFapiService.DeviceIdentification
                                                                     .Service.Id)
                             ?.Version;
            if (serviceVersion == null)
            {
                Log.Error("DeviceIdentification Service version is null.",
                                 hearingSystem.ToString(side));
                return Settings.InvalidHiType;
            }

            Log.Message(
                $"Reading Hi Type via FAPI {ServiceName} for version {serviceVersion}.",
                hearingSystem.ToString(side));

            // One read-only-setting generator queues all three reads, so a single WriteDataAsync
            // exchange returns the high half, the low half and the receiver size together.
            IFapiRequestGenerator fapiRequestGenerator =
                _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            FapiRequest request;
            // Only 4.0 and 5.1 get their own types; every other version, for instance 5.0 or 6.0,
            // uses the 5.2 layout. The viewer switch below must pick the same case, so the answers
            // are read with the layout they were requested in.
            switch (serviceVersion.Major)
            {
                case 4 when serviceVersion.Minor == 0:
                    request = fapiRequestGenerator.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .Communication_4_0>().
                                                  GetIdentifiedHiTypeLow().
                                                  GetIdentifiedHiTypeHigh().
                                                  GetConfiguredReceiverSize().
                                                  SerializeFapiCommunicationRequest();
                    break;
                case 5 when serviceVersion.Minor == 1:
                    request = fapiRequestGenerator.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .Communication_5_1>().
                                                  GetIdentifiedHiTypeLow().
                                                  GetIdentifiedHiTypeHigh().
                                                  GetConfiguredReceiverSize().
                                                  SerializeFapiCommunicationRequest();
                    break;
                default:
                    request = fapiRequestGenerator.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .Communication_5_2>().
                                                  GetIdentifiedHiTypeLow().
                                                  GetIdentifiedHiTypeHigh().
                                                  GetConfiguredReceiverSize().
                                                  SerializeFapiCommunicationRequest();

                    break;
            }

            // A false result throws OperationFailedException, which is the one failure here that
            // is not mapped to InvalidHiType.
            var success = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

            if (success == false)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // Built from the request that was sent, so the viewer decodes the answers to the three
            // queued reads.
            IFapiSettingViewer fapiSettingViewer = _fapiSettingViewerFactory.Create(request);

            int hiTypeLow;
            int hiTypeHigh;
            // The 0 initializer never reaches the parser, because every case below assigns the
            // receiver size.
            ulong hiTypeReceiverSize = 0;

            // In each case the two halves are cast from their viewer values to int, while the
            // receiver size is taken as the ID of its value and cast to ulong.
            switch (serviceVersion.Major)
            {
                case 4 when serviceVersion.Minor == 0:
                    hiTypeHigh = (int)fapiSettingViewer.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .SettingViewer_4_0>().
                                                  IdentifiedHiTypeHigh.EnsureSuccessValue;
                    hiTypeLow = (int)fapiSettingViewer.SelectService<
                                                     ProductFapiService.DeviceIdentification
                                                     .SettingViewer_4_0>().IdentifiedHiTypeLow
                                                 .EnsureSuccessValue;
                    hiTypeReceiverSize = (ulong)fapiSettingViewer.SelectService<
                                               ProductFapiService.DeviceIdentification
                                               .SettingViewer_4_0>().ConfiguredReceiverSize
                                           .EnsureSuccessValue.ID;
                    break;
                case 5 when serviceVersion.Minor == 1:
                    hiTypeHigh = (int)fapiSettingViewer.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .SettingViewer_5_1>().
                                                  IdentifiedHiTypeHigh.EnsureSuccessValue;
                    hiTypeLow = (int)fapiSettingViewer.SelectService<
                                                     ProductFapiService.DeviceIdentification
                                                     .SettingViewer_5_1>().IdentifiedHiTypeLow
                                                 .EnsureSuccessValue;
                    hiTypeReceiverSize = (ulong)fapiSettingViewer.SelectService<
                                               ProductFapiService.DeviceIdentification
                                               .SettingViewer_5_1>().ConfiguredReceiverSize
                                           .EnsureSuccessValue.ID;
                    break;
                default:
                    hiTypeHigh = (int)fapiSettingViewer.SelectService<
                                                      ProductFapiService.DeviceIdentification
                                                      .SettingViewer_5_2>().IdentifiedHiTypeHigh
                                                  .EnsureSuccessValue;
                    hiTypeLow = (int)fapiSettingViewer.SelectService<
                                                     ProductFapiService.DeviceIdentification
                                                     .SettingViewer_5_2>().IdentifiedHiTypeLow
                                                 .EnsureSuccessValue;
                    hiTypeReceiverSize = (ulong)fapiSettingViewer.SelectService<
                                               ProductFapiService.DeviceIdentification
                                               .SettingViewer_5_2>().ConfiguredReceiverSize
                                           .EnsureSuccessValue.ID;

                    break;
            }

            // The high half is shifted 16 bits above the low half; for example, high 2 and low 5
            // give 2 × 65536 + 5 = 131077. The low half is expected to fit in 16 bits, because
            // with + a larger value would carry into the high part.
            ulong hiType = (((ulong)hiTypeHigh << 16) + (ulong)hiTypeLow);

            // The receiver size ID is passed along with the joined value, and it is the parser's
            // result, not hiType, that is logged and returned.
            ulong fullHiType = _hiTypeParser.ToFullHiType(hiType, hiTypeReceiverSize);

            Log.Message(
                $"Read Hi Type {fullHiType} via FAPI {ServiceName} for version {serviceVersion} where high = {hiTypeHigh}, low = {hiTypeLow}, receiver size = {hiTypeReceiverSize}",
                hearingSystem.ToString(side));

            return fullHiType;
        }
    }
}
