/*
 * Sends the command that updates the current fit packet on the device and returns the error code
 * read back for it. InitFapiRequest builds the command as a permanent-setting access, and
 * Deserialize reads the error code from the settings viewer. Both choose the service with the same
 * version checks: 13.0 and 13.2 use UpdateFitPacketCurrent, and every other version uses the 16.2
 * service's UpdateSTDCurrent.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    internal class SetCurrentPartialFitPacketCommand : FapiCommandBase<int>
    {
        /// <summary>
        /// Compared with Version.Equals on all components, so only exactly 13.0 and 13.2 take their
        /// own branches. Older versions such as 9.9 also fall to 16.2.
        /// </summary>
        private readonly Version _contractVersion;

        public SetCurrentPartialFitPacketCommand(
            Version contractVersion,
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory)
            : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _contractVersion = contractVersion;
        }

        public override int Deserialize()
        {
            if (_contractVersion.Equals(new Version(13, 0)))
            {
                SettingViewer_13_0 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_13_0>();
                // ErrorCode is nullable and a missing code becomes 0 before the cast to int, so
                // callers cannot tell an absent code from an explicit 0.
                return (int)settingViewer.UpdateFitPacketCurrent.ErrorCode.GetValueOrDefault(0);
            }
            else if (_contractVersion.Equals(new Version(13, 2)))
            {
                SettingViewer_13_2 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_13_2>();
                return (int)settingViewer.UpdateFitPacketCurrent.ErrorCode.GetValueOrDefault(0);
            }
            else
            {
                // Fallback for every version other than 13.0 and 13.2, reading UpdateSTDCurrent.
                SettingViewer_16_2 settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_16_2>();
                return (int)settingViewer.UpdateSTDCurrent.ErrorCode.GetValueOrDefault(0);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(13, 0)))
            {
                // AsPermanentSetting is chosen here rather than a read-only access. The cast to
                // FapiRequestGenerator throws InvalidCastException if the chain returns another
                // type.
                return ((FapiRequestGenerator)CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_13_0>()
                    .SendUpdateFitPacketCurrentCommand()).SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(13, 2)))
            {
                return ((FapiRequestGenerator)CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_13_2>()
                    .SendUpdateFitPacketCurrentCommand()).SerializeFapiCommunicationRequest();
            }
            else
            {
                // Sends UpdateSTDCurrent, matching the fallback branch of Deserialize.
                return ((FapiRequestGenerator)CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_16_2>()
                    .SendUpdateSTDCurrentCommand()).SerializeFapiCommunicationRequest();
            }
        }
    }
}
