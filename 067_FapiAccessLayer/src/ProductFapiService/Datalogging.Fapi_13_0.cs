/*
 * Defines version 13.0 of the service named Datalogging with ID 7, in three parts that share one
 * numbering. Parameters_13_0 fills a table of FapiParameter descriptors. Each descriptor pairs a
 * numeric ID (service 7, a parameter number and a parameter type) with a name under "Datalogging".
 * Commands_13_0 builds command IDs in service 7, together with their encoded arguments.
 * Communication_13_0 turns method calls into read and write requests on the request builder it is
 * given, using the same service, number and type as the matching table entry; for example,
 * GetBsohCellCapacity reads (7, 68, ClientOutputStatus), as BsohCellCapacity declares. Every
 * request method returns the same instance, so calls can be chained.
 */
namespace FapiAccessLayer.ProductFapiService;

using FapiAccessLayer.ProductFapiConfiguration;

public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
{
    public static partial class Parameters_13_0
    {
        /// <summary>
        /// Runs once, before the first use of any static member of Parameters_13_0, so every
        /// descriptor below is assigned by the time a caller reads one. Each entry gives both a
        /// numeric ID and a named ID, and the name part repeats the member name, so a parameter can
        /// be found either way. Entries are sorted by name, not by number, so neighbouring lines
        /// rarely have consecutive numbers. To place a new entry, search the whole table for its
        /// number and type.
        /// </summary>
        static Parameters_13_0()
        {
            // Parameter 68, a ClientOutputStatus value. Both overloads of
            // Communication_13_0.GetBsohCellCapacity read the same service, number and type, so a
            // change to the number here has to be made there as well.
            BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
            // Number 71. Its reader, GetBsohChargeCurrent, passes 8 as its third argument, where
            // most other Bsoh vector reads pass 12.
            BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
            BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
            // One of six Bsoh entries that Communication_13_0 reads as a single scalar, not as a
            // vector. The other five are BsohInitialBatteryCycleCount, BsohLastCycleCount,
            // BsohPmicErrorCount, BsohRiskErrorCount and BsohTemperatureErrorCount.
            BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
            BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
            BsohInitialBatteryCycleCount = new FapiParameter(new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
            BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
            // Number 67. GetBsohMemo passes 4 as its third argument, the smallest value among the
            // Bsoh vector reads.
            BsohMemo = new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
            BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
            BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
            BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
            BsohTemperature = new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
            BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
            BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
            BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
            // A ClientInput parameter. Number 3 is also used by DataLoggingScChanges, as a
            // ClientOutputStatus. The parameter type is part of the identity, so two entries can
            // share a number only when their types differ. GetDataAnalysisUsageLevel and
            // SetDataAnalysisUsageLevel both address this entry.
            DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
            DataLoggingAdvT60Fit = new FapiParameter(new NumericFapiParameterID(7, 88, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAdvT60Fit"));
            DataLoggingAdvValidRteSlope = new FapiParameter(new NumericFapiParameterID(7, 87, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAdvValidRteSlope"));
            DataLoggingAshaRequests = new FapiParameter(new NumericFapiParameterID(7, 84, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAshaRequests"));
            DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
            DataLoggingE2eFreqErr = new FapiParameter(new NumericFapiParameterID(7, 83, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingE2eFreqErr"));
            // Number 0 as ClientInput; DataLoggingOverallTime uses number 0 as ClientOutputStatus.
            // The same split holds for numbers 1 to 5. There, the ClientInput entries
            // DataLoggingResetTimestamp, DataLoggingReadOutTimestamp, DataAnalysisUsageLevel,
            // IsLoggedDataModifiedByProgramHandling and UniquePatientId share numbers with
            // DataLoggingHpChanges, DataLoggingVcChanges, DataLoggingScChanges, DataLoggingTime
            // and DataLoggingLevel.
            DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
            DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
            DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
            DataLoggingHeadsetModeRequests = new FapiParameter(new NumericFapiParameterID(7, 85, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHeadsetModeRequests"));
            DataLoggingHistBer = new FapiParameter(new NumericFapiParameterID(7, 82, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistBer"));
            DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
            DataLoggingHistSnrLevel = new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistSnrLevel"));
            DataLoggingHistVcChangesExtended = new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistVcChangesExtended"));
            DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
            DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
            // Left, Right and Step use 7, 8 and 9, but DataLoggingIntelliZoomBack uses 34. Names
            // that group together do not mean that numbers group together.
            DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
            DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
            DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
            DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
            DataLoggingLatestFitMinute = new FapiParameter(new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLatestFitMinute"));
            DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
            DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
            DataLoggingMiAudioHiLinkActive = new FapiParameter(new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioHiLinkActive"));
            DataLoggingMiAudioLoLinkActive = new FapiParameter(new NumericFapiParameterID(7, 80, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLoLinkActive"));
            DataLoggingMicMatching = new FapiParameter(new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMicMatching"));
            DataLoggingMiDataLinkActive = new FapiParameter(new NumericFapiParameterID(7, 81, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiDataLinkActive"));
            DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
            DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
            DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
            DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
            // Shares number 0 with the ClientInput entry DataLoggingEnable. A lookup by service
            // and number alone would not tell the two apart.
            DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
            DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
            DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
            DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
            // ClientInput number 2. Number 2 as a ClientOutputStatus belongs to
            // DataLoggingVcChanges.
            DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
            // ClientInput number 1, paired by number with the output entry DataLoggingHpChanges.
            DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
            DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
            DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
            DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
            DataLoggingSbcErrorFlagCount = new FapiParameter(new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagCount"));
            DataLoggingSbcErrorFlagCountRear = new FapiParameter(new NumericFapiParameterID(7, 89, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagCountRear"));
            DataLoggingSbcErrorFlagTimes = new FapiParameter(new NumericFapiParameterID(7, 91, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagTimes"));
            // Numbers are not grouped by name. This Rear entry uses 36,
            // DataLoggingSbcErrorFlagCountRear and DataLoggingSbcFaultCountRear use 89 and 90, and
            // DataLoggingSbcErrorFlagTimes uses 91.
            DataLoggingSbcErrorFlagTimesRear = new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagTimesRear"));
            DataLoggingSbcFaultCount = new FapiParameter(new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcFaultCount"));
            DataLoggingSbcFaultCountRear = new FapiParameter(new NumericFapiParameterID(7, 90, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcFaultCountRear"));
            DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
            DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
            DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
            DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
            DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
            DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
            DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
            DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
            EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
            EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
            FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
            FitPacketHp = new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketHp"));
            // Number 92 is the highest ClientOutputStatus number in the table. The other FitPacket
            // entries use 13 to 19 and 76.
            FitPacketID = new FapiParameter(new NumericFapiParameterID(7, 92, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketID"));
            FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
            FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
            FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
            FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
            FitPacketStepCounter = new FapiParameter(new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketStepCounter"));
            FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
            // ClientInput number 4. DataLoggingTime uses 4 as a ClientOutputStatus.
            IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
            LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
            SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
            // Snapshot entries use 20 to 31, then 37 to 39 and 86. New snapshot values are not
            // kept in one block.
            SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
            SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
            SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
            SnapshotHp = new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotHp"));
            SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
            SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
            SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
            SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
            SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
            SnapshotRegionBeamConv = new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotRegionBeamConv"));
            SnapshotRegionBeamFrontal = new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotRegionBeamFrontal"));
            SnapshotRegionBeamLateral = new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotRegionBeamLateral"));
            SnapshotStepCounter = new FapiParameter(new NumericFapiParameterID(7, 86, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotStepCounter"));
            SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
            SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
            // ClientInput number 5, the highest ClientInput number here. DataLoggingLevel uses 5
            // as a ClientOutputStatus.
            UniquePatientId = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "UniquePatientId"));
        }
    }

    /// <summary>
    /// Each factory returns a new tuple on every call. The tuple holds a command ID in service 7,
    /// with command numbers 0 to 5, and a FapiCommandParameters built from its argument array.
    /// Nothing is cached between calls.
    /// </summary>
    public static class Commands_13_0
    {
        /// <summary>
        /// Command 0 takes no arguments. The empty BinaryArgument array yields a
        /// FapiCommandParameters with no arguments.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand() => new(new NumericFapiCommandID(7, 0), new(new BinaryArgument[0]));

        /// <summary>
        /// Command 1, also built with an empty argument array.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand() => new(new NumericFapiCommandID(7, 1), new(new BinaryArgument[0]));

        /// <summary>
        /// Command 2 carries one argument. packetNumberOffset is converted to a raw value through
        /// the "ufix&lt;24,0&gt;" format, and 24u is the width handed to BinaryArgument; the 24 in
        /// the format and the 24u must change together. Conversion of the double, including any
        /// rounding or range handling, takes place in ConvertDoubleToRawValue, not in this method.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset) => new(new NumericFapiCommandID(7, 2), new(new[] { new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24u) }));

        /// <summary>
        /// Command 3, without arguments, built like DataLoggingResetCommand.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand() => new(new NumericFapiCommandID(7, 3), new(new BinaryArgument[0]));

        /// <summary>
        /// Command 4 follows the pattern of UpdateFitPacketCommand but uses "ufix&lt;12,0&gt;" and
        /// 12u. As there, the format and the BinaryArgument width have to agree.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount) => new(new NumericFapiCommandID(7, 4), new(new[] { new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12u) }));

        /// <summary>
        /// Command 5, without arguments. Unlike UpdateFitPacketCommand, which takes an offset, it
        /// sends only its command ID.
        /// </summary>
        public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCurrentCommand() => new(new NumericFapiCommandID(7, 5), new(new BinaryArgument[0]));
    }

    [ImplementsService(Name = "Datalogging", ID = 7, Version = "13.0", IsReleased = true)]
    public partial class Communication_13_0 : FapiRequestGenerator
    {
        /// <summary>
        /// The builder is passed to FapiRequestGenerator. Every request method below calls
        /// RequestBuilder and then returns this, so a caller can chain calls such as
        /// GetBsohCellCapacity().GetBsohMemo(2).
        /// </summary>
        public Communication_13_0(IFapiRequestBuilder fapiRequestBuilder)
            : base(fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Whole-vector read of parameter 68; the uint overload reads a single element instead.
        /// Both overloads pass 16 and 6. These values differ from parameter to parameter, so when
        /// one is edited, the matching overload must get the same change.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohCellCapacity()
        {
            this.RequestBuilder.ReadVector(7, 68, 16, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// vectorID is passed unchanged to ReadVectorElement, between the 16 and the 6 that the
        /// whole-vector read also uses. This method performs no bounds check on vectorID.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohCellCapacity(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 68, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Same shape as GetBsohCellCapacity, but for parameter 71 it passes 8 in place of 16.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohChargeCurrent()
        {
            this.RequestBuilder.ReadVector(7, 71, 8, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohChargeCurrent(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 71, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 64 passes 12 and 6, the same pair used by the firmware cycle count,
        /// temperature and both voltage vectors.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohChargingCycle()
        {
            this.RequestBuilder.ReadVector(7, 64, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohChargingCycle(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 64, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar read. ReadScalar takes no element argument, so this parameter has no
        /// per-element overload.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohConnectionErrorCount()
        {
            this.RequestBuilder.ReadScalar(7, 61, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 72, read with the shared 12 and 6.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohFwCycleCount()
        {
            this.RequestBuilder.ReadVector(7, 72, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohFwCycleCount(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 72, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar read of parameter 75, with the same third argument of 12 as the other Bsoh
        /// scalar reads.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohInitialBatteryCycleCount()
        {
            this.RequestBuilder.ReadScalar(7, 75, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohLastCycleCount()
        {
            this.RequestBuilder.ReadScalar(7, 59, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 67 passes 4 and 6. The element overload below must pass the same pair.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohMemo()
        {
            this.RequestBuilder.ReadVector(7, 67, 4, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohMemo(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 67, 4, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohPmicErrorCount()
        {
            this.RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohRiskErrorCount()
        {
            this.RequestBuilder.ReadScalar(7, 62, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 66 passes 15, a value no other Bsoh read uses. Both overloads have to keep it.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohStatusFlags()
        {
            this.RequestBuilder.ReadVector(7, 66, 15, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohStatusFlags(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 66, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 65 passes 12 and 6, like GetBsohChargingCycle.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohTemperature()
        {
            this.RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohTemperature(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohTemperatureErrorCount()
        {
            this.RequestBuilder.ReadScalar(7, 63, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Parameter 70, read with 12 and 6. Its counterpart GetBsohVoltageBeforeCharge reads
        /// parameter 69 with the same pair.
        /// </summary>
        public virtual Datalogging.Communication_13_0 GetBsohVoltageAfterCharge()
        {
            this.RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohVoltageAfterCharge(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohVoltageBeforeCharge()
        {
            this.RequestBuilder.ReadVector(7, 69, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetBsohVoltageBeforeCharge(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 69, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetDataAnalysisUsageLevel()
        {
            // Reads ClientInput parameter 3, the value that SetDataAnalysisUsageLevel writes. Both
            // the read and the write pass 2 as the third argument.
            this.RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Datalogging.Communication_13_0 SetDataAnalysisUsageLevel(FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_13_0 dataAnalysisUsageLevel)
        {
            // The explicit cast to Step turns the version-specific DataAnalysisUsageLevelStep_13_0
            // into the type WriteScalar takes. The write goes to the same (7, 3, ClientInput)
            // parameter that GetDataAnalysisUsageLevel reads.
            this.RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, (Step)dataAnalysisUsageLevel);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetDataLoggingAdvT60Fit()
        {
            // Parameter 88 passes 32 and 4, while every Bsoh vector read passes 6 as its fourth
            // argument. Both overloads of GetDataLoggingAdvT60Fit use the 32 and 4 pair.
            this.RequestBuilder.ReadVector(7, 88, 32, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetDataLoggingAdvT60Fit(uint vectorID)
        {
            // vectorID goes between 32 and 4 with no bounds check in this method, as in the Bsoh
            // element reads.
            this.RequestBuilder.ReadVectorElement(7, 88, 32, vectorID, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_0 GetDataLoggingAdvValidRteSlope()
        {
            // Whole-vector read of parameter 87 with 32 and 6. It matches
            // DataLoggingAdvValidRteSlope in the table by number and type.
            this.RequestBuilder.ReadVector(7, 87, 32, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }
    }
}
