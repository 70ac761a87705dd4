/*
 * Builds a read-only FAPI request for the data logging reset timestamp and reads that timestamp
 * back as a double, using the service variant that matches the contract version. InitFapiRequest
 * and Deserialize branch on the same versions in the same order (2.1, 5.0, 5.2, 9.0, 9.3, 9.6), so
 * the item that is requested and the item that is read come from the same variant. Any other
 * version goes to the 9.9 variant in both methods. The version is set at construction and is the
 * only state the command keeps.
 */
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using System;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    internal class GetDataLoggingResetTimeStampFapiCommand : FapiCommandBase<double>
    {
        /// <summary>
        /// Set once in the constructor; it picks the service variant in both overrides, so the
        /// request and the read-back always agree.
        /// </summary>
        private readonly Version _contractVersion;

        public GetDataLoggingResetTimeStampFapiCommand(Version contractVersion,
                                                       IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
                                                       IFapiSettingViewerFactory fapiSettingsViewerFactory)
                    : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _contractVersion = contractVersion;
        }

        public override double Deserialize()
        {
            // Version.Equals compares major, minor, build and revision. A contract version of
            // 2.1.0 (build 0) therefore does not equal new Version(2, 1) (build -1), so it goes to
            // the 9.9 fallback. A null _contractVersion throws NullReferenceException here.
            if (_contractVersion.Equals(new Version(2, 1)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().DataLoggingResetTimestamp.Value;
            if (_contractVersion.Equals(new Version(5, 0)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().DataLoggingResetTimestamp.Value;
            if (_contractVersion.Equals(new Version(5, 2)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().DataLoggingResetTimestamp.Value;
            if (_contractVersion.Equals(new Version(9, 0)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().DataLoggingResetTimestamp.Value;
            if (_contractVersion.Equals(new Version(9, 3)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_3>().DataLoggingResetTimestamp.Value;
            if (_contractVersion.Equals(new Version(9, 6)))
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_6>().DataLoggingResetTimestamp.Value;

            // Every version not matched above, older or newer, is read through the 9.9 viewer.
            // This fallback must stay in step with the fallback in InitFapiRequest.
            return GetFapiSettingsViewer().SelectService<SettingViewer_9_9>().DataLoggingResetTimestamp.Value;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Each branch asks for only the reset timestamp, through the read-only setting path.
            // The generator is cast to the concrete FapiRequestGenerator, because the
            // SerializeFapiCommunicationRequest call is made on that type.
            if (_contractVersion.Equals(new Version(2, 1)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            if (_contractVersion.Equals(new Version(5, 0)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            if (_contractVersion.Equals(new Version(5, 2)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            if (_contractVersion.Equals(new Version(9, 0)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            if (_contractVersion.Equals(new Version(9, 3)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_3>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            if (_contractVersion.Equals(new Version(9, 6)))
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_6>()
                    .GetDataLoggingResetTimestamp())
                    .SerializeFapiCommunicationRequest();

            return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_9_9>()
                .GetDataLoggingResetTimestamp())
                .SerializeFapiCommunicationRequest();
        }
    }
}
