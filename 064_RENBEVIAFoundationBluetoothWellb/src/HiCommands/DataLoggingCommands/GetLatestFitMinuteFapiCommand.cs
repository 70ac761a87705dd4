/*
 * Reads the device's latest fit minute through the FAPI data-logging service, choosing a versioned
 * service class from the contract version passed to the constructor. InitFapiRequest builds a
 * read-only request for the setting, and Deserialize reads the value back from the settings viewer
 * the base class provides. Both methods run the same chain of version checks, so the setting
 * requested is the one read back. Contract versions 5.0 through 13.2 use
 * DataLoggingLatestFitMinute; any other version, whether newer or between the listed ones, falls
 * through to the 16.2 service and its STDLatestCalculatedMinute setting.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.DataLoggingCommands
{
    /// <summary>
    /// The uint result is the raw value of the minute setting, passed on without conversion.
    /// </summary>
    internal class GetLatestFitMinuteFapiCommand : FapiCommandBase<uint>
    {
        /// <summary>
        /// Controls every branch in both methods. Version.Equals compares all four components, so
        /// new Version(5, 0, 0) has Build 0 rather than -1, matches no listed version and lands in
        /// the 16.2 branch.
        /// </summary>
        private readonly Version _contractVersion;
        /// <summary>
        /// Assigned in each version-specific branch of Deserialize just before that value is
        /// returned.
        /// </summary>
        private uint _latestFitMinute;
        public GetLatestFitMinuteFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory) : base(fapiRequestGeneratorFactory, fapiSettingViewerFactory) 
        {
            // Stored without a null check, so a null version throws NullReferenceException at the
            // first Equals call in either method.
            _contractVersion = contractVersion;
        }

        public override uint Deserialize()
        {
            // Each branch asks the settings viewer for the service type named after its contract
            // version, so the property read belongs to that contract.
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                SettingViewer_5_0 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
                // RawValue is returned as is, with no scaling or unit change applied here.
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                SettingViewer_5_2 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
            {
                SettingViewer_9_0 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(9, 3)))
            {
                SettingViewer_9_3 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_3>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(9, 6)))
            {
                SettingViewer_9_6 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_6>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(9, 9)))
            {
                SettingViewer_9_9 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_9>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(13, 0)))
            {
                SettingViewer_13_0 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_13_0>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else if (_contractVersion.Equals(new Version(13, 2)))
            {
                SettingViewer_13_2 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_13_2>();
                _latestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;
                return _latestFitMinute;
            }
            else
            {
                // Fallback for every version not matched above, such as 16.2 itself but also 10.0
                // or 5.1. It reads STDLatestCalculatedMinute instead and returns it directly.
                SettingViewer_16_2 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_16_2>();
                return settingViewer.STDLatestCalculatedMinute.RawValue;
            }
        }

        /// <summary>
        /// Builds the outgoing request. The version chain mirrors Deserialize, so whichever setting
        /// is requested here is the one read there.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                // AsReadOnlySetting marks the access as a read. The cast is needed to reach
                // SerializeFapiCommunicationRequest and throws InvalidCastException if the chain
                // returns another type.
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_5_0>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_5_2>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_9_0>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(9, 3)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_9_3>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(9, 6)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_9_6>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(9, 9)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_9_9>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(13, 0)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_13_0>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(13, 2)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_13_2>().
                    GetDataLoggingLatestFitMinute()).SerializeFapiCommunicationRequest();
            }
            else
            {
                // Requests STDLatestCalculatedMinute from the 16.2 service, matching the fallback
                // branch of Deserialize for all unlisted versions.
                return ((FapiRequestGenerator)CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<Communication_16_2>().
                    GetSTDLatestCalculatedMinute()).SerializeFapiCommunicationRequest();
            }
        }
    }
}
