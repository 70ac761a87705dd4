/*
 * Builds the Fapi read request for the system operation time setting and turns the device's answer
 * into a uint. InitFapiRequest runs through the base class's cached GetFapiRequest, and
 * Deserialize reads back through a setting viewer built over that same request. Both methods
 * branch on the major part of the contract version given at construction.
 */
using System;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiService;
using static FapiAccessLayer.ProductFapiService.FwSystemConfiguration;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.FwSystemConfigurationCommands
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Implements generic fapi commands.
    /// </summary>
    internal class GetOperationTimerFapiCommand : FapiCommandBase<uint>
    {
        private readonly Version _contractVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetOperationTimerFapiCommand"/> class.
        /// </summary>
        /// <param name="contractVersion">Contract version.</param>
        public GetOperationTimerFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
            : base(fapiRequestGeneratorFactory, fapiSettingsViewerFactory)
        {
            _contractVersion = contractVersion;
        }

        /// <summary>
        /// Deserializes the fapi response.
        /// </summary>
        /// <returns>the actual operation time counter.</returns>
        public override uint Deserialize()
        {
            // Majors 3 and 4, and every other major, all read through the 4_0 setting viewer, so
            // the result is read the same way whatever the version.
            switch (_contractVersion.Major)
            {
                case 3:
                case 4:
                    // Convert.ToUInt32 turns the setting's value into the counter; a numeric value
                    // below zero or above uint.MaxValue makes it throw OverflowException.
                    return Convert.ToUInt32(GetFapiSettingsViewer()
                        .SelectService<SettingViewer_4_0>()
                        .SystemOperationTime.Value);
                default:
                    return Convert.ToUInt32(GetFapiSettingsViewer()
                        .SelectService<SettingViewer_4_0>()
                        .SystemOperationTime.Value);
            }
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            switch (_contractVersion.Major)
            {
                case 3:
                case 4:
                    // The request is read-only and selects the 4_0 service for every major. The
                    // cast to FapiRequestGenerator gives access to
                    // SerializeFapiCommunicationRequest and throws InvalidCastException for any
                    // other generator type.
                    return
                        ((FapiRequestGenerator)
                        CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_4_0>()
                        .GetSystemOperationTime()).SerializeFapiCommunicationRequest();
                default:
                    return
                        ((FapiRequestGenerator)
                        CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_4_0>()
                        .GetSystemOperationTime()).SerializeFapiCommunicationRequest();
            }
        }
    }
}
