/*
 * Builds a read-only FAPI request for the data-logging enable setting, then reads that setting
 * back as a bool once a reply is available. The contract version given at construction picks the
 * versioned Communication service and SettingViewer service that both methods use. Both methods
 * repeat the same version chain, so they must be changed together when a version is added.
 * Versions 2.1, 5.0, 5.2, 9.0, 9.3 and 9.6 are matched exactly, and any other version falls
 * through to the 9.9 services.
 */
using System;
using FapiAccessLayer;
using FapiProtocol.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    internal class GetDataLoggingEnabledFapiCommand : FapiCommandBase<bool>
    {
        /// <summary>
        /// Matched with Version.Equals, which compares every component. A version that carries a
        /// build number, such as 2.1.0, does not equal 2.1 and takes the 9.9 fallback. A null
        /// version makes both methods throw on the first Equals call.
        /// </summary>
        private readonly Version _contractVersion;

        public GetDataLoggingEnabledFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory) : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _contractVersion = contractVersion;
        }

        /// <summary>
        /// Reads DataLoggingEnable from the settings viewer for the contract version and returns
        /// true only when it equals OnOffLowercaseStep.On. Any other step value gives false.
        /// Callers shown in this document send the request before calling Deserialize, so the
        /// viewer has a reply to read.
        /// </summary>
        public override bool Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            if(_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_3>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            if (_contractVersion.Equals(new Version(9, 6)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_6>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
            }

            // Fallback for every version not matched above, for example 9.9 itself, 10.0 or 2.1.0.
            return GetFapiSettingsViewer().SelectService<SettingViewer_9_9>().DataLoggingEnable.Value == OnOffLowercaseStep.On;
        }

        /// <summary>
        /// Builds a read-only get of DataLoggingEnable on the Communication service for the
        /// contract version. The branch taken here has to match the one Deserialize takes, so the
        /// reply is read from the same service version the request targeted.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }

            if(_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_3>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(9, 6)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_6>()
                    .GetDataLoggingEnable()
                    .SerializeFapiCommunicationRequest();
            }

            // Same fallback as in Deserialize: any version not matched above is requested through
            // the 9.9 service.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_9>()
                .GetDataLoggingEnable()
                .SerializeFapiCommunicationRequest();
        }
    }
}
