/*
 * Asks the device whether own voice detection is available and maps the answer to a bool. The
 * request always targets the 3_0 communication service. Deserialize reads the reply only when the
 * contract version equals 3.0, and every other version yields false.
 */
using System;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection;
using static FapiAccessLayer.ProductFapiService.OwnVoiceDetection;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Implements generic fapi commands.
    /// </summary>
    internal class GetOvdAvailableFapiCommand : FapiCommandBase<bool>
    {
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetOvdAvailableFapiCommand"/> class.
        /// </summary>
        /// <param name="contractVersion">Contract version.</param>
        public GetOvdAvailableFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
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
            var ovdAvailable = false;
            // Version.Equals compares all four components, and new Version(3, 0) has no build or
            // revision. So a contract reported as 3.0.0 or 3.1 does not match, and the result
            // stays false without the viewer being read.
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                // Only the Yes step counts as available; any other OvdAvailableStep_3_0 value
                // gives false.
                ovdAvailable = GetFapiSettingsViewer()
                                   .SelectService<SettingViewer_3_0>()
                                   .OvdAvailable.Value == OvdAvailableStep_3_0.Yes;
            }

            return ovdAvailable;
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            // Built as a read-only setting request; GetFapiRequest caches the result, so later
            // calls and the viewer reuse it.
            FapiRequestGenerator fapiCommunication = (FapiRequestGenerator)CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_3_0>()
                .GetOvdAvailable();

            return fapiCommunication.SerializeFapiCommunicationRequest();
            }
    }
}
