/*
 * Asks the device whether own voice detection is enabled and returns the answer as a bool.
 * InitFapiRequest builds a read-only request on the 3_0 communication service for every contract
 * version. Deserialize reads the OvdDetectionEnable setting through a viewer over that cached
 * request, but only when the contract version equals 3.0.
 */
using System;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.OwnVoiceDetection;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Implements generic fapi commands.
    /// </summary>
    internal class GetOvdEnableFapiCommand : FapiCommandBase<bool>
    {
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetOvdEnableFapiCommand"/> class.
        /// </summary>
        /// <param name="contractVersion">Contract version.</param>
        public GetOvdEnableFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
            : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _contractVersion = contractVersion;
        }

        /// <summary>
        /// Deserializes the fapi response.
        /// </summary>
        /// <returns>Request success value.</returns>
        public override bool Deserialize()
        {
            var ovdEnabled = false;
            // Equality with new Version(3, 0) requires Major 3, Minor 0 and no build or revision,
            // so 3.0.0 or any other version leaves the default false.
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                // The setting value is cast to BoolStep before ToBool converts it; a value of
                // another type makes the cast throw InvalidCastException.
                ovdEnabled = ((BoolStep)GetFapiSettingsViewer()
                                 .SelectService<SettingViewer_3_0>()
                                 .OvdDetectionEnable.Value).ToBool();
            }

            return ovdEnabled;
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            FapiRequestGenerator fapiCommunication = (FapiRequestGenerator)CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_3_0>()
                    .GetOvdDetectionEnable();

            return fapiCommunication.SerializeFapiCommunicationRequest();
            }
    }
}
