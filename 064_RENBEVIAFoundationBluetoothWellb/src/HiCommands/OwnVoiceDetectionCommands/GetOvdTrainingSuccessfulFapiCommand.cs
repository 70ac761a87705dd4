/*
 * Asks the device whether own voice training succeeded and returns the answer as a bool. The
 * request always selects the 3_0 communication service in read-only mode. Deserialize reads
 * OvdTrainingSuccessful through a setting viewer over the same cached request, but only when the
 * contract version equals 3.0.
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
    internal class GetOvdTrainingSuccessfulFapiCommand : FapiCommandBase<bool>
    {
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetOvdTrainingSuccessfulFapiCommand"/> class.
        /// </summary>
        /// <param name="contractVersion">Contract version.</param>
        public GetOvdTrainingSuccessfulFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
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
            var ovdOnTrainingSet = false;
            // For any version other than exactly 3.0, the method returns false and never reads the
            // reply. This includes 3.0.0, because the build component must also match.
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                // The raw value is cast to BoolStep and converted with ToBool; a value of any
                // other type makes the cast throw InvalidCastException.
                ovdOnTrainingSet = ((BoolStep)GetFapiSettingsViewer()
                                       .SelectService<SettingViewer_3_0>()
                                       .OvdTrainingSuccessful.Value).ToBool();
            }

            return ovdOnTrainingSet;
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            // Cached by the base GetFapiRequest, so the viewer in Deserialize wraps this same
            // request.
            FapiRequestGenerator fapiCommunication = (FapiRequestGenerator)CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_3_0>()
                .GetOvdTrainingSuccessful();

            return fapiCommunication.SerializeFapiCommunicationRequest();
            }
    }
}
