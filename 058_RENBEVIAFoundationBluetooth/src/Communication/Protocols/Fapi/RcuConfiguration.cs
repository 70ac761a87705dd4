/*
 * Writes an acoustic ARC pairing address to one side of a hearing system over FAPI.
 * WriteArcAddressAsync fetches the contracts the device reports and picks out the version of the
 * RCU configuration service. It builds a permanent-setting set-address command with the
 * communication type for that version, serializes it and writes it. It then reads the error code
 * back through a setting viewer built from that same serialized request, using the viewer type for
 * that version. The two factories given to the constructor are the only state, and each call
 * creates a fresh generator and viewer.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

using FapiRcuConfiguration = FapiAccessLayer.ProductFapiService.RcuConfiguration;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <inheritdoc cref="IRcuConfiguration"/>
    internal class RcuConfiguration : IRcuConfiguration
    {
        /// <summary>
        /// Gives a new request generator on each call; the method switches it to permanent-setting
        /// mode before it selects a service version.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory m_fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory m_fapiSettingViewerFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="RcuConfiguration"/> class.
        /// </summary>
        /// <param name="fapiRequestGeneratorFactory">Fapi Request Factory Instance.</param>
        /// <param name="fapiSettingViewerFactory">Fapi Setting Viewer Factory Instance.</param>
        public RcuConfiguration(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            m_fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            m_fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <inheritdoc cref="IRcuConfiguration.WriteArcAddressAsync"/>
        public async Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // The contract list is fetched again on every call, so each write uses the service
            // version the device currently reports for this side.
            var supportedFapiServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            // A null contract list throws, while a list that merely lacks the RCU service only
            // logs and returns false.
            if (supportedFapiServices == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Takes the version of the first contract whose Id equals the RCU configuration
            // service Id; when no contract matches, FirstOrDefault gives null and the
            // null-conditional yields a null version.
            var productFapiVersion = supportedFapiServices.FirstOrDefault(c => c.Id == (long)FapiRcuConfiguration.Service.Id)?.Version;

            if (productFapiVersion == null)
            {
                Log.Error(@$"{nameof(RcuConfiguration)} Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message(@$"Writing ARC Address {acousticAddress.Address} via FAPI RCU Service {productFapiVersion}.", hearingSystem.ToString(side));

            IFapiRequestGenerator fapiCommunication = m_fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Versions 2.1, 2.2, 2.3 and 3.1 map to their own communication types; any other
            // version, such as 2.4 or 4.0, falls to the 3.1 type. The viewer switch below must
            // keep the same cases so the result is read with the type that wrote it.
            FapiRequestGenerator request = productFapiVersion.Major switch
            {
                2 when productFapiVersion.Minor == 1 => fapiCommunication.SelectService<FapiRcuConfiguration.Communication_2_1>().SendSetArcPairingAddressCommand(acousticAddress.Address),
                2 when productFapiVersion.Minor == 2 => fapiCommunication.SelectService<FapiRcuConfiguration.Communication_2_2>().SendSetArcPairingAddressCommand(acousticAddress.Address),
                2 when productFapiVersion.Minor == 3 => fapiCommunication.SelectService<FapiRcuConfiguration.Communication_2_3>().SendSetArcPairingAddressCommand(acousticAddress.Address),

                3 when productFapiVersion.Minor == 1 => fapiCommunication.SelectService<FapiRcuConfiguration.Communication_3_1>().SendSetArcPairingAddressCommand(acousticAddress.Address),

                _ => fapiCommunication.SelectService<FapiRcuConfiguration.Communication_3_1>().SendSetArcPairingAddressCommand(acousticAddress.Address),
            };

            // The serialized request is both what gets written to the device and what the setting
            // viewer later reads the result from.
            var nonSerializedRequest = ((FapiRequestGenerator)request).SerializeFapiCommunicationRequest();

            var response = await hearingSystem.Fapi().WriteDataAsync(
                side,
                nonSerializedRequest,
                cancellationToken);

            // A false write result throws instead of returning false, so callers see a transport
            // failure differently from a device error code.
            if (!response)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer is created from the written request object, so it reads the result of
            // this command.
            IFapiSettingViewer settingsViewer = m_fapiSettingViewerFactory.Create(nonSerializedRequest);

            var requestResult = productFapiVersion.Major switch
            {
                2 when productFapiVersion.Minor == 1 => settingsViewer.SelectService<FapiRcuConfiguration.SettingViewer_2_1>().SetArcPairingAddress.ErrorCode,
                2 when productFapiVersion.Minor == 2 => settingsViewer.SelectService<FapiRcuConfiguration.SettingViewer_2_2>().SetArcPairingAddress.ErrorCode,
                2 when productFapiVersion.Minor == 3 => settingsViewer.SelectService<FapiRcuConfiguration.SettingViewer_2_3>().SetArcPairingAddress.ErrorCode,

                3 when productFapiVersion.Minor == 1 => settingsViewer.SelectService<FapiRcuConfiguration.SettingViewer_3_1>().SetArcPairingAddress.ErrorCode,

                _ => settingsViewer.SelectService<FapiRcuConfiguration.SettingViewer_3_1>().SetArcPairingAddress.ErrorCode,
            };

            // A null error code counts as 0, so a missing code is reported as success.
            var errorCode = requestResult ?? 0;

            Log.Message(@$"Wrote ARC Address {acousticAddress.Address} via FAPI Service {productFapiVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

            // Only error code 0 gives true; any nonzero code, such as 3, returns false without
            // throwing.
            return errorCode == 0;
        }
    }
}
