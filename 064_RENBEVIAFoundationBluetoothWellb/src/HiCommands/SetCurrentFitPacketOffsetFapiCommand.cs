/*
 * Sends an update-fit-packet command carrying an offset to the device and reads back the command's
 * error code. Both methods walk the same chain of exact contract versions: 2.1, 5.0, 5.2, 9.0, 9.3
 * and 9.6. Each version selects its matching communication service or setting viewer, and any
 * other version falls through to the 9_9 variants. Unlike the read commands, the request is built
 * as a permanent setting with the offset as its argument. Deserialize reads through a viewer over
 * the request cached by GetFapiRequest.
 */
using System;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Implements generic fapi commands.
    /// </summary>
    internal class SetCurrentFitPacketOffsetFapiCommand : FapiCommandBase<int>
    {
        private readonly Version _contractVersion;
        /// <summary>
        /// The offset is passed unchanged into SendUpdateFitPacketCommand for every contract
        /// version.
        /// </summary>
        private readonly uint _offset;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetCurrentFitPacketOffsetFapiCommand"/> class.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="contractVersion">Contract version.</param>
        public SetCurrentFitPacketOffsetFapiCommand(uint offset, Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
            : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _offset = offset;
            _contractVersion = contractVersion;
        }

        /// <summary>
        /// Deserializes the fapi response.
        /// </summary>
        /// <returns>Request success value.</returns>
        public override int Deserialize()
        {
            // Versions are matched with Version.Equals, so only a contract with exactly these
            // major and minor numbers, and no build or revision, takes a branch. The checked
            // values are distinct, so at most one branch can match.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // A null ErrorCode is returned as 0, so callers see no difference between a
                // missing code and a zero code.
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_3>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(9, 6)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_9_6>().UpdateFitPacket
                    .ErrorCode ?? 0;
            }

            // Fallback for every other version: a contract of 9.4, 3.0 or 9.6.1 matches none of
            // the checks above and is read with the 9_9 viewer.
            return GetFapiSettingsViewer().SelectService<SettingViewer_9_9>().UpdateFitPacket
                .ErrorCode ?? 0;
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            // The request is a permanent setting, unlike the read-only requests of the other
            // commands, and carries _offset as the command argument.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_1>().SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_5_0>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_5_2>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_9_0>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_9_3>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 6)))
            {
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_9_6>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            {
                // Reached for any version not listed above, mirroring the 9_9 fallback in
                // Deserialize; for example, a contract of 9.9 or 10.0 ends here.
                var fapiCommunication =
                    (FapiRequestGenerator)
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_9_9>()
                    .SendUpdateFitPacketCommand(_offset);
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
        }
    }
}
