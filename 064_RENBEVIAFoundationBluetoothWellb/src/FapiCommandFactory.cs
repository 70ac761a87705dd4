/*
 * Builds the FAPI command objects the wellbeing extensions send to a hearing instrument. Each
 * method creates a new command for the caller's contract version, plus any offset argument. It
 * hands every command the same two injected factories, one for request generators and one for
 * setting viewers. The class keeps no other state and caches nothing. The using aliases bind each
 * command name to one namespace, so the new expressions below build those specific types even
 * though several HiCommands namespaces are imported.
 */
using System;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.FwSystemConfigurationCommands;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands;
using GetDataLoggingEnabledFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.GetDataLoggingEnabledFapiCommand;
using GetDataLoggingMobilityClassesFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.GetDataLoggingMobilityClassesFapiCommand;
using GetDataLoggingResetTimeStampFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.GetDataLoggingResetTimeStampFapiCommand;
using GetFitPacketFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.GetFitPacketFapiCommand;
using GetOperationTimerFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.FwSystemConfigurationCommands.GetOperationTimerFapiCommand;
using GetOvdAvailableFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands.GetOvdAvailableFapiCommand;
using GetOvdEnableFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands.GetOvdEnableFapiCommand;
using GetOvdTrainingSuccessfulFapiCommand = RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands.OwnVoiceDetectionCommands.GetOvdTrainingSuccessfulFapiCommand;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    /// <summary>
    /// Stateless apart from the two factories, so one instance can be shared by every extension
    /// built for every hearing system.
    /// </summary>
    internal class FapiCommandFactory : IFapiCommandFactory
    {
        /// <summary>
        /// Passed unchanged into every command constructor, so all commands use the same request
        /// generation and setting viewing.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;

        public FapiCommandFactory(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        }

        /// <summary>
        /// A new command is returned on every call. The Version decides which contract layout the
        /// command is built against, and it is passed through without any check.
        /// </summary>
        public FapiCommandBase<bool> GetDataLoggingEnabledFapiCommand(Version contractVersion) =>
            new GetDataLoggingEnabledFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<double> GetDataLoggingResetTimeStampCommand(Version contractVersion) =>
            new GetDataLoggingResetTimeStampFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<Abstractions.Models.DataLoggingWellbeingDto> GetDataLoggingMobilityClassesFapiCommand(Version contractVersion) =>
            new GetDataLoggingMobilityClassesFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<Abstractions.Models.FitPacketDto> GetFitPacketFapiCommand(Version dataLoggingFapiContractVersion) =>
            new GetFitPacketFapiCommand(dataLoggingFapiContractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        /// <summary>
        /// The offset is passed to the command exactly as given, with no range check. Its meaning
        /// within the fit packet data is left to the command.
        /// </summary>
        public FapiCommandBase<int> GetSetCurrentFitPacketOffsetFapiCommand(uint offset, Version dataLoggingFapiContractVersion) =>
            new SetCurrentFitPacketOffsetFapiCommand(offset, dataLoggingFapiContractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        /// <summary>
        /// The method name says Set, while the type it creates is
        /// SetCurrentPartialFitPacketCommand. It takes only the data logging contract version.
        /// </summary>
        public FapiCommandBase<int> GetSetCurrentPartialFitPacketFapiCommand(Version dataLoggingFapiContractVersion) =>
            new SetCurrentPartialFitPacketCommand(dataLoggingFapiContractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        /// <summary>
        /// Fully qualified because no alias or using directive here covers the DataLoggingCommands
        /// namespace.
        /// </summary>
        public FapiCommandBase<uint> GetLatestFitMinuteFapiCommand(Version dataLoggingFapiContractVersion) =>
            new HiCommands.DataLoggingCommands.GetLatestFitMinuteFapiCommand(dataLoggingFapiContractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<bool> GetOwnVoiceDetectionAvailableFapiCommand(Version contractVersion) =>
            new GetOvdAvailableFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<bool> GetOwnVoiceDetectionEnableFapiCommand(Version contractVersion) =>
            new GetOvdEnableFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        public FapiCommandBase<bool> GetOwnVoiceDetectionTrainingSuccessfulFapiCommand(Version contractVersion) =>
            new GetOvdTrainingSuccessfulFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);

        /// <summary>
        /// Builds the operation timer command from the FwSystemConfigurationCommands namespace,
        /// bound by the alias above.
        /// </summary>
        public FapiCommandBase<uint> GetOperationTimeCounterFapiCommand(Version contractVersion) =>
            new GetOperationTimerFapiCommand(contractVersion, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory);
    }
}
