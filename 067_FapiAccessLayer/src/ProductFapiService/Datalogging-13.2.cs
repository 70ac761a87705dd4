using FapiAccessLayer.ProductFapiConfiguration;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging
    {
        public static partial class Parameters_13_2
        {
            /// <summary>
            /// All IDs below use service 7, matching the ID in the ImplementsService attribute on
            /// Communication_13_2. The numeric part alone is not unique: parameter numbers 0 to 5
            /// appear once as ClientInput and once as ClientOutputStatus. So the parameter type is
            /// part of the identity, and changing it points a name at a different value.
            /// </summary>
            static Parameters_13_2()
            {
                // Each entry pairs a numeric ID with a named ID under "Datalogging". The string
                // must equal the member name so that lookups by name and by number resolve to the
                // same parameter.
                BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
                BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
                BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
                BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
                BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
                BsohInitialBatteryCycleCount = new FapiParameter(new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
                BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
                BsohMemo = new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
                BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
                BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
                BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
                BsohTemperature = new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
                BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
                BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
                BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
                // This is ClientInput 7.3, a setting and not a logged value. It shares the number
                // 3 with DataLoggingScChanges, which is ClientOutputStatus 7.3.
                DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
                DataLoggingAdvT60Fit = new FapiParameter(new NumericFapiParameterID(7, 88, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAdvT60Fit"));
                DataLoggingAdvValidRteSlope = new FapiParameter(new NumericFapiParameterID(7, 87, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAdvValidRteSlope"));
                DataLoggingAshaRequests = new FapiParameter(new NumericFapiParameterID(7, 84, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingAshaRequests"));
                DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
                DataLoggingE2eFreqErr = new FapiParameter(new NumericFapiParameterID(7, 83, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingE2eFreqErr"));
                // This is ClientInput 7.0. DataLoggingOverallTime reuses number 0 as
                // ClientOutputStatus, so the two must keep their different parameter types.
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
                // This is ClientOutputStatus 7.0. It is distinct from DataLoggingEnable, which is
                // ClientInput 7.0.
                DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
                DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
                DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
                DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
                // This is ClientInput 7.2. It shares the number with DataLoggingVcChanges, which
                // is ClientOutputStatus 7.2.
                DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
                // This is ClientInput 7.1. It shares the number with DataLoggingHpChanges, which
                // is ClientOutputStatus 7.1.
                DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
                DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
                DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
                DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
                DataLoggingSbcErrorFlagCount = new FapiParameter(new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagCount"));
                DataLoggingSbcErrorFlagCountRear = new FapiParameter(new NumericFapiParameterID(7, 89, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagCountRear"));
                DataLoggingSbcErrorFlagTimes = new FapiParameter(new NumericFapiParameterID(7, 91, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagTimes"));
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
                FitPacketID = new FapiParameter(new NumericFapiParameterID(7, 92, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketID"));
                FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
                FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
                FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
                FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
                FitPacketStepCounter = new FapiParameter(new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketStepCounter"));
                FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
                // This is ClientInput 7.4. It shares the number with DataLoggingTime, which is
                // ClientOutputStatus 7.4.
                IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
                LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
                LTDPmicStuckCount = new FapiParameter(new NumericFapiParameterID(7, 93, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDPmicStuckCount"));
                SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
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
                SNDRegionBeamLinkStatusLis = new FapiParameter(new NumericFapiParameterID(7, 95, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamLinkStatusLis"));
                SNDRegionBeamLinkStatusSca = new FapiParameter(new NumericFapiParameterID(7, 94, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamLinkStatusSca"));
                // This is ClientInput 7.5. It shares the number with DataLoggingLevel, which is
                // ClientOutputStatus 7.5.
                UniquePatientId = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "UniquePatientId"));
            }
        }

        /// <summary>
        /// Builders for the service 7 commands, numbered 0 to 5. Each call returns a new tuple of
        /// command ID and parameters, so callers share no state between calls.
        /// </summary>
        public static class Commands_13_2
        {
            /// <summary>
            /// Command 7.0 carries no arguments, so it is sent with an empty parameter list.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), new FapiCommandParameters());
            }

            /// <summary>
            /// Command 7.1 carries no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), new FapiCommandParameters());
            }

            /// <summary>
            /// The offset is encoded as ufix&lt;24,0&gt;: an unsigned 24-bit value with no
            /// fractional bits, so the representable range is 0 to 16777215. For example, an offset
            /// of 5 becomes raw value 5 in a 24-bit argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
            {
                // The bit length passed to BinaryArgument must match the width in the format
                // string, 24 here. If the two disagree, the encoded field would not have the width
                // the format describes.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
            }

            /// <summary>
            /// Command 7.3 carries no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), new FapiCommandParameters());
            }

            /// <summary>
            /// The count is encoded as ufix&lt;12,0&gt;, an unsigned 12-bit integer, so the
            /// representable range is 0 to 4095. For example, 300 becomes raw value 300 in a 12-bit
            /// argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // The width 12 here must agree with the "ufix<12,0>" format string.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 4), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
            }

            /// <summary>
            /// Command 7.5 carries no arguments. Unlike UpdateFitPacketCommand, it takes no packet
            /// offset.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCurrentCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 5), new FapiCommandParameters());
            }
        }

        [ImplementsService(Name = "Datalogging", ID = 7, Version = "13.2", IsReleased = true)]
        public partial class Communication_13_2 : FapiRequestGenerator
        {
            /// <summary>
            /// All requests are added to the builder passed in here. Each Get or Set method returns
            /// this so that several requests can be chained onto one builder.
            /// </summary>
            public Communication_13_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary> Output from Datalogging : BsohCellCapacity(7.68)
            /// <para/> Life-time record for battery cell capacity.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Sum of capacities against nominal battery voltage in 10mAh for the whole reset period.
            /// <para/> Register [2] : Sum over 0.5mAh from capacity calculation above the nominal voltage for the whole reset period.
            /// <para/> Register [3] : Sum over 0.5mAh from capacity calculation below the nominal voltage for the whole reset period.
            /// <para/> Register [4] : Current capacity calculated for the last log period.
            /// <para/> Register [5] : Current capacity calculation status:
            /// <para/> Value=0: Calculation was successfully finished.
            /// <para/> Value=1: Current capacity has not yet been calculated.
            /// <para/> Value=2: Connection to <Service: PmicPsufsGauge>  has been lost during capacity calculation.
            /// <para/> Range: Format: U20, 0 .. 1048560.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohCellCapacity()
            {
                // Reads the whole vector of 6 elements at 16 bits each. The bit length and vector
                // length must match the device's layout for 7.68, or the reply is split at the
                // wrong boundaries.
                RequestBuilder.ReadVector(service: 7, parameter: 68, bitLength: 16, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohCellCapacity"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohCellCapacity(uint vectorID)
            {
                // Reads a single element. vectorID is passed through without a range check here,
                // and the bit length and vector length must stay identical to the whole-vector
                // read above.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 68, bitLength: 16, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohChargeCurrent(7.71)
            /// <para/> Life-time record for battery charge current.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Battery charge average current for the whole reset period.
            /// <para/> Register [2] : Battery charge minimum current for the whole reset period.
            /// <para/> Register [3] : Battery charge maximum current for the whole reset period.
            /// <para/> Range: Format: S8,4, -1.600 .. 1.593.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohChargeCurrent()
            {
                // Each element is 8 bits. With the S8,4 format, the step is 1/16 = 0.0625, so a
                // raw value of -16 reads as -1.0.
                RequestBuilder.ReadVector(service: 7, parameter: 71, bitLength: 8, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohChargeCurrent"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohChargeCurrent(uint vectorID)
            {
                // Single-element read of 7.71. The widths must stay in step with the whole-vector
                // read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 71, bitLength: 8, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohChargingCycle(7.64)
            /// <para/> Life-time record for battery charging cycle.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Sum of registered charging over the battery life-time.
            /// <para/> Register [2] : Sum of registered discharging over the battery life-time.
            /// <para/> Register [3] : True battery life-time cycle count (includes prior to here, assuming BsohInitialBatteryCycleCount was used) calculated by summing the cycle counts from both the FW and the PMIC.
            /// <para/> Register [4] : Battery life-time cycle count as supported by the FW.
            /// <para/> Register [5] : Battery life-time cycle count as supported by the PMIC.
            /// <para/> Range: Format: U16,12, 0.000 .. 15.999.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohChargingCycle()
            {
                // The elements of 7.64 are read as 12 bits each, across 6 elements.
                RequestBuilder.ReadVector(service: 7, parameter: 64, bitLength: 12, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohChargingCycle"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohChargingCycle(uint vectorID)
            {
                // Single-element read of 7.64. The same widths are used as in the whole-vector
                // read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 64, bitLength: 12, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohConnectionErrorCount(7.61)
            /// <para/> Life-time connection error count for battery.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12,0, 0 .. 4088.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohConnectionErrorCount()
            {
                // A scalar read, so it has no element-index overload. The value is read as 12
                // bits.
                RequestBuilder.ReadScalar(service: 7, parameter: 61, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohFwCycleCount(7.72)
            /// <para/> Life-time record for cycle count from both FW and PMIC.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : FW: Sum of registered charging over the battery lifetime.
            /// <para/> Register [2] : FW: Sum of registered discharging over the battery lifetime.
            /// <para/> Register [3] : Sum of registered charging over the battery lifetime from both FW and PMIC.
            /// <para/> Register [4] : Sum of registered discharging over the battery lifetime from both FW and PMIC.
            /// <para/> Register [5] : Battery life-time cycle count from both FW and PMIC using lower cycle count; values above 4094 are stored as 4095.
            /// <para/> Range: Format: U12, 0 .. 4095.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohFwCycleCount()
            {
                // The elements of 7.72 are 12 bits each, so a value is at most 4095.
                RequestBuilder.ReadVector(service: 7, parameter: 72, bitLength: 12, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohFwCycleCount"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohFwCycleCount(uint vectorID)
            {
                // Single-element read of 7.72, using the same widths as the vector read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 72, bitLength: 12, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohInitialBatteryCycleCount(7.75)
            /// <para/> Life-time record for initial battery cycle count.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12,0, 0 .. 3605.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohInitialBatteryCycleCount()
            {
                // A 12-bit scalar read of the initial cycle count.
                // SetInitialBsohChargeCycleCountCommand writes a count of the same 12-bit width.
                RequestBuilder.ReadScalar(service: 7, parameter: 75, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohLastCycleCount(7.59)
            /// <para/> Life-time last registered cycle count for battery.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12, 0 .. 4092.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohLastCycleCount()
            {
                // A 12-bit scalar read.
                RequestBuilder.ReadScalar(service: 7, parameter: 59, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohMemo(7.67)
            /// <para/> Record for memorization of bit field.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Resetable bit field.
            /// <para/> Register [2] : Non-resetable bit field.
            /// <para/> Register [3] : Resetable bit field.
            /// <para/> Register [4] : Non-resetable bit field.
            /// <para/> Register [5] : Memorization of status bits for the internal state in request sent to <Service: PmicPsufsGauge> .
            /// <para/> Range: Format: U4,0, 0 .. 15.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohMemo()
            {
                // Each element of 7.67 is 4 bits, holding values 0 to 15.
                RequestBuilder.ReadVector(service: 7, parameter: 67, bitLength: 4, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohMemo"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohMemo(uint vectorID)
            {
                // Single-element read of 7.67, using the same 4-bit width.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 67, bitLength: 4, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohPmicErrorCount(7.60)
            /// <para/> Life-time PMIC error count for battery charging.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12,0, 0 .. 4079.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohPmicErrorCount()
            {
                // A 12-bit scalar read.
                RequestBuilder.ReadScalar(service: 7, parameter: 60, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohRiskErrorCount(7.62)
            /// <para/> Life-time  for battery.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12,0, 0 .. 4092.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohRiskErrorCount()
            {
                // A 12-bit scalar read.
                RequestBuilder.ReadScalar(service: 7, parameter: 62, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohStatusFlags(7.66)
            /// <para/> Life-time record for battery cell status flags.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Flag history storage for BSOH related flags.
            /// <para/> Register [2] : Non-resetable flag history storage for BSOH related flags.
            /// <para/> Register [3] : Latest BSOH related flag storage register.
            /// <para/> Register [4] : Non-resetable latest BSOH related flag storage register.
            /// <para/> Register [5] : Transfer flags registered from <Service: PmicPsufsGauge> BSOH read-out.
            /// <para/> Range: Format: U15,0, 0 .. 32767.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohStatusFlags()
            {
                // Each element of 7.66 is 15 bits, holding values 0 to 32767.
                RequestBuilder.ReadVector(service: 7, parameter: 66, bitLength: 15, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohStatusFlags"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohStatusFlags(uint vectorID)
            {
                // Single-element read of 7.66, using the same 15-bit width.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 66, bitLength: 15, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohTemperature(7.65)
            /// <para/> Life-time record for battery temperature.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Battery average temperature over the battery life-time.
            /// <para/> Register [2] : Battery minimum temperature over the battery life-time.
            /// <para/> Register [3] : Battery maximum temperature over the battery life-time.
            /// <para/> Range: Format: S8,4, -7.999 .. 7.999.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohTemperature()
            {
                // The elements of 7.65 are read as 12 bits each, across 6 elements.
                RequestBuilder.ReadVector(service: 7, parameter: 65, bitLength: 12, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohTemperature"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohTemperature(uint vectorID)
            {
                // Single-element read of 7.65, using the same widths as the vector read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 65, bitLength: 12, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohTemperatureErrorCount(7.63)
            /// <para/> Life-time temperature error count for battery charging.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Range: Format: U12,0, 0 .. 4092.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohTemperatureErrorCount()
            {
                // A 12-bit scalar read.
                RequestBuilder.ReadScalar(service: 7, parameter: 63, bitLength: 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohVoltageAfterCharge(7.70)
            /// <para/> Life-time record for battery voltage after charge.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Battery average voltage after charge.
            /// <para/> Register [2] : Battery minimum voltage after charge.
            /// <para/> Register [3] : Battery maximum voltage after charge.
            /// <para/> Range: Format: U12,10, 0.000 .. 4.000.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohVoltageAfterCharge()
            {
                // Each element is 12 bits. With 10 fractional bits, the step is 1/1024, so a raw
                // value of 2048 reads as 2.0.
                RequestBuilder.ReadVector(service: 7, parameter: 70, bitLength: 12, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohVoltageAfterCharge"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohVoltageAfterCharge(uint vectorID)
            {
                // Single-element read of 7.70, using the same widths as the vector read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 70, bitLength: 12, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Output from Datalogging : BsohVoltageBeforeCharge(7.69)
            /// <para/> Life-time record for battery voltage before charge.
            /// <para/> Value=0xFFFFF represents invalid value.
            /// <para/> Register [1] : Battery average voltage before charge over the battery life-time.
            /// <para/> Register [2] : Battery minimum voltage before charge over the battery life-time.
            /// <para/> Register [3] : Battery maximum voltage before charge over the battery life-time.
            /// <para/> Range: Format: U12,10, 0.000 .. 4.000.
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetBsohVoltageBeforeCharge()
            {
                // Uses the same 12-bit, 10-fractional-bit layout as 7.70. For example, a raw value
                // of 3072 reads as 3.0.
                RequestBuilder.ReadVector(service: 7, parameter: 69, bitLength: 12, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// <inheritdoc cref="GetBsohVoltageBeforeCharge"/>
            /// </summary>
            /// <param name="vectorID">ID of the requested vector element.</param>
            public virtual Datalogging.Communication_13_2 GetBsohVoltageBeforeCharge(uint vectorID)
            {
                // Single-element read of 7.69, using the same widths as the vector read.
                RequestBuilder.ReadVectorElement(service: 7, parameter: 69, bitLength: 12, vectorID: vectorID, vectorLength: 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary> Input to Datalogging : DataAnalysisUsageLevel(7.3)
            /// <para/> Datalogging is done in three levels and can base its options on the device mode.
            /// <para/> In Level 1 the Datalogging is only logging hearing instrument usage.
            /// <para/> In Level 2 the Datalogging also stores analysis data gathered by the fitting software.
            /// <para/> In Level 3 some data which normaly get stored in the FLASH will be stored in RAM as well, like change history and performance history.
            /// <para/> <para/><table><tr><th>Step</th><th>Meaning</th><th>Default</th></tr><tr><td>0</td><td>Level1</td><td>default</td></tr><tr><td>1</td><td>Level2</td><td /></tr><tr><td>2</td><td>Level3</td><td /></tr></table>
            /// <para/> </summary>
            public virtual Datalogging.Communication_13_2 GetDataAnalysisUsageLevel()
            {
                // This reads the ClientInput setting 7.3, not the output 7.3
                // (DataLoggingScChanges). The parameter type selects between the two.
                RequestBuilder.ReadScalar(service: 7, parameter: 3, bitLength: 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary> Input to Datalogging : DataAnalysisUsageLevel(7.3)
            /// <para/> Datalogging is done in three levels and can base its options on the device mode.
            /// <para/> In Level 1 the Datalogging is only logging hearing instrument usage.
            /// <para/> In Level 2 the Datalogging also stores analysis data gathered by the fitting software.
            /// <para/> In Level 3 some data which normaly get stored in the FLASH will be stored in RAM as well, like change history and performance history.
            /// <para/> <para/><table><tr><th>Step</th><th>Meaning</th><th>Default</th></tr><tr><td>0</td><td>Level1</td><td>default</td></tr><tr><td>1</td><td>Level2</td><td /></tr><tr><td>2</td><td>Level3</td><td /></tr></table>
            /// <para/> </summary>
            /// <param name="dataAnalysisUsageLevel"><para/> Datalogging is done in three levels and can base its options on the device mode.
            /// <para/> In Level 1 the Datalogging is only logging hearing instrument usage.
            /// <para/> In Level 2 the Datalogging also stores analysis data gathered by the fitting software.
            /// <para/> In Level 3 some data which normaly get stored in the FLASH will be stored in RAM as well, like change history and performance history.
            /// <para/> <para/></param>
            public virtual Datalogging.Communication_13_2 SetDataAnalysisUsageLevel(Datalogging.DataAnalysisUsageLevelStep_13_2 dataAnalysisUsageLevel)
            {
                // The enum is cast to Step and written as 2 bits. That width allows raw values 0
                // to 3, while the steps defined are 0 to 2. The bit length must match the read in
                // GetDataAnalysisUsageLevel.
                RequestBuilder.WriteScalar(service: 7, parameter: 3, bitLength: 2, FapiParameterType.ClientInput, (Step)dataAnalysisUsageLevel);
                return this;
            }
        }
    }
}
