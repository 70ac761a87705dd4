/*
 * Declares how the wellbeing extensions obtain a device command for each query, typed by the
 * result it deserializes. The side's contract version is passed in so the returned command can
 * depend on it. A caller sends the command's request through the hearing system's FAPI channel and
 * calls Deserialize only after the write succeeds.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    internal interface IFapiCommandFactory
    {
        FapiCommandBase<bool> GetDataLoggingEnabledFapiCommand(Version contractVersion);
        FapiCommandBase<double> GetDataLoggingResetTimeStampCommand(Version contractVersion);
        FapiCommandBase<DataLoggingWellbeingDto> GetDataLoggingMobilityClassesFapiCommand(Version contractVersion);

        FapiCommandBase<FitPacketDto> GetFitPacketFapiCommand(Version dataLoggingFapiContractVersion);
        /// <summary>
        /// The int results are device error codes, which callers treat as success only when they
        /// equal 0x00.
        /// </summary>
        FapiCommandBase<int> GetSetCurrentFitPacketOffsetFapiCommand(uint offset, Version dataLoggingFapiContractVersion);
        FapiCommandBase<int> GetSetCurrentPartialFitPacketFapiCommand(Version dataLoggingFapiContractVersion);
        FapiCommandBase<uint> GetLatestFitMinuteFapiCommand(Version dataLoggingFapiContractVersion);

        FapiCommandBase<bool> GetOwnVoiceDetectionAvailableFapiCommand(Version contractVersion);
        FapiCommandBase<bool> GetOwnVoiceDetectionEnableFapiCommand(Version contractVersion);
        FapiCommandBase<bool> GetOwnVoiceDetectionTrainingSuccessfulFapiCommand(Version contractVersion);
        FapiCommandBase<uint> GetOperationTimeCounterFapiCommand(Version contractVersion);
    }
}
