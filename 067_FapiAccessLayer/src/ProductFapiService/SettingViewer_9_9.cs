using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        /// <inheritdoc />
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.9", IsReleased = true)]
        public partial class SettingViewer_9_9 : FapiSettingViewer
        {
            /// <inheritdoc cref="DataLoggingFbcFrequencyLocation" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; }

            /// <inheritdoc cref="DataLoggingHeadsetModeRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingHeadsetModeRequests { get; }

            /// <inheritdoc cref="DataLoggingHistBer" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistBer { get; }

            /// <inheritdoc cref="DataLoggingHistogramNfc" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; }

            /// <inheritdoc cref="DataLoggingHistSnrLevel" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistSnrLevel { get; }

            /// <inheritdoc cref="DataLoggingHistVcChanges" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChanges { get; }

            /// <inheritdoc cref="DataLoggingHistVcChangesExtended" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChangesExtended { get; }

            /// <inheritdoc cref="DataLoggingHpChanges" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; }

            /// <inheritdoc cref="DataLoggingIntelliZoomBack" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; }

            /// <inheritdoc cref="DataLoggingIntelliZoomLeft" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; }

            /// <inheritdoc cref="DataLoggingIntelliZoomRight" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; }

            /// <inheritdoc cref="DataLoggingIntelliZoomStep" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; }

            /// <inheritdoc cref="DataLoggingIPhoneRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; }

            /// <inheritdoc cref="DataLoggingLatestFitMinute" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get; }

            /// <inheritdoc cref="DataLoggingLevel" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; }

            /// <inheritdoc cref="DataLoggingMaxStreamTime" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; }

            /// <inheritdoc cref="DataLoggingMiAudioHiLinkActive" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioHiLinkActive { get; }

            /// <inheritdoc cref="DataLoggingMiAudioLinkActive" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get; }

            /// <inheritdoc cref="DataLoggingMiAudioLinkAvailable" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get; }

            /// <inheritdoc cref="DataLoggingMiAudioLoLinkActive" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLoLinkActive { get; }

            /// <inheritdoc cref="DataLoggingMicMatching" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get; }

            /// <inheritdoc cref="DataLoggingMiDataLinkActive" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiDataLinkActive { get; }

            /// <inheritdoc cref="DataLoggingMiLinkDown" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; }

            /// <inheritdoc cref="DataLoggingMiLinkRequestFail" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; }

            /// <inheritdoc cref="DataLoggingMiSyncLinkActive" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get; }

            /// <inheritdoc cref="DataLoggingMiSyncLinkAvailable" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get; }

            /// <inheritdoc cref="DataLoggingMobilityClass" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; }

            /// <inheritdoc cref="DataLoggingNfcRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; }

            /// <inheritdoc cref="DataLoggingOverallTime" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; }

            /// <inheritdoc cref="DataLoggingPhoneClipHandsFreeRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; }

            /// <inheritdoc cref="DataLoggingPhoneClipMicRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; }

            /// <inheritdoc cref="DataLoggingPhoneClipStreamRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; }

            /// <inheritdoc cref="DataLoggingReadOutTimestamp" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }

            /// <inheritdoc cref="DataLoggingResetTimestamp" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }

            /// <inheritdoc cref="DataLoggingRfLinkIdle" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; }

            /// <inheritdoc cref="DataLoggingRfOff" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; }

            /// <inheritdoc cref="DataLoggingRfReboot" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; }

            /// <inheritdoc cref="DataLoggingSbcErrorFlagCount" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcErrorFlagCount { get; }

            /// <inheritdoc cref="DataLoggingSbcErrorFlagCountRear" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcErrorFlagCountRear { get; }

            /// <inheritdoc cref="DataLoggingSbcErrorFlagTimes" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingSbcErrorFlagTimes { get; }

            /// <inheritdoc cref="DataLoggingSbcErrorFlagTimesRear" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingSbcErrorFlagTimesRear { get; }

            /// <inheritdoc cref="DataLoggingSbcFaultCount" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcFaultCount { get; }

            /// <inheritdoc cref="DataLoggingSbcFaultCountRear" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcFaultCountRear { get; }

            /// <inheritdoc cref="DataLoggingScChanges" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; }

            /// <inheritdoc cref="DataLoggingSlkRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; }

            /// <inheritdoc cref="DataLoggingStreaming" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; }

            /// <inheritdoc cref="DataLoggingTime" />
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; }

            /// <inheritdoc cref="DataLoggingTinVcChanges" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; }

            /// <inheritdoc cref="DataLoggingTvboxRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; }

            /// <inheritdoc cref="DataLoggingVcChanges" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; }

            /// <inheritdoc cref="DataLoggingWatchdogResets" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; }

            /// <inheritdoc cref="DataLoggingWncRequests" />
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get; }

            /// <inheritdoc cref="EdcUniqueHiIdentifierHigh" />
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }

            /// <inheritdoc cref="EdcUniqueHiIdentifierLow" />
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }

            /// <inheritdoc cref="FitPacketClasses" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; }

            /// <inheritdoc cref="FitPacketHp" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; }

            /// <inheritdoc cref="FitPacketLevels" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; }

            /// <inheritdoc cref="FitPacketMobilityClass" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; }

            /// <inheritdoc cref="FitPacketNumber" />
            public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; }

            /// <inheritdoc cref="FitPacketOwnVoice" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; }

            /// <inheritdoc cref="FitPacketStepCounter" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketStepCounter { get; }

            /// <inheritdoc cref="FitPacketWindActivity" />
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; }

            /// <inheritdoc cref="IsLoggedDataModifiedByProgramHandling" />
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }

            /// <inheritdoc cref="LatestFitPacket" />
            public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get; }

            /// <inheritdoc cref="SnapshotBinauralAdaption" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get; }

            /// <inheritdoc cref="SnapshotClasses" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get; }

            /// <inheritdoc cref="SnapshotClassifierNoiseLevel" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get; }

            /// <inheritdoc cref="SnapshotEstimatedSnr" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr { get; }

            /// <inheritdoc cref="SnapshotHp" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotHp { get; }

            /// <inheritdoc cref="SnapshotLevel" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotLevel { get; }

            /// <inheritdoc cref="SnapshotMiLinkStatus" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus { get; }

            /// <inheritdoc cref="SnapshotMobilityClass" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass { get; }

            /// <inheritdoc cref="SnapshotNarrowFocusEffect" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect { get; }

            /// <inheritdoc cref="SnapshotOwnVoice" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice { get; }

            /// <inheritdoc cref="SnapshotStepCounter" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotStepCounter { get; }

            /// <inheritdoc cref="SnapshotWalkingDecision" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision { get; }

            /// <inheritdoc cref="SnapshotWindActivity" />
            public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity { get; }

            /// <inheritdoc cref="UniquePatientId" />
            public virtual ReadOnlyNumberVectorParameterAccessor UniquePatientId { get; }

            /// <inheritdoc cref="DataLoggingReset" />
            public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset { get; }

            /// <inheritdoc cref="FitDataReset" />
            public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset { get; }

            /// <inheritdoc cref="PmicBsohReset" />
            public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }

            /// <inheritdoc cref="SetInitialBsohChargeCycleCount" />
            public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount { get; }

            /// <inheritdoc cref="UpdateFitPacket" />
            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; }
        }

        /// <inheritdoc />
        public static partial class Parameters_13_0
        {
            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohCellCapacity" />
            public static readonly FapiParameter BsohCellCapacity = new FapiParameter("R9019B8BSOH_CELL_CAPACITY");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohChargeCurrent" />
            public static readonly FapiParameter BsohChargeCurrent = new FapiParameter("R9019B8BSOH_CHARGE_CURRENT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohChargingCycle" />
            public static readonly FapiParameter BsohChargingCycle = new FapiParameter("R9019B8BSOH_CHARGING_CYCLE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohConnectionErrorCount" />
            public static readonly FapiParameter BsohConnectionErrorCount = new FapiParameter("R9019B8BSOH_CONNECTION_ERROR_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohFwCycleCount" />
            public static readonly FapiParameter BsohFwCycleCount = new FapiParameter("R9019B8BSOH_FW_CYCLE_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohInitialBatteryCycleCount" />
            public static readonly FapiParameter BsohInitialBatteryCycleCount = new FapiParameter("R9019B8BSOH_INITIAL_BATTERY_CYCLE_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohLastCycleCount" />
            public static readonly FapiParameter BsohLastCycleCount = new FapiParameter("R9019B8BSOH_LAST_CYCLE_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohMemo" />
            public static readonly FapiParameter BsohMemo = new FapiParameter("R9019B8BSOH_MEMO");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohPmicErrorCount" />
            public static readonly FapiParameter BsohPmicErrorCount = new FapiParameter("R9019B8BSOH_PMIC_ERROR_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohRiskErrorCount" />
            public static readonly FapiParameter BsohRiskErrorCount = new FapiParameter("R9019B8BSOH_RISK_ERROR_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohStatusFlags" />
            public static readonly FapiParameter BsohStatusFlags = new FapiParameter("R9019B8BSOH_STATUS_FLAGS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohTemperature" />
            public static readonly FapiParameter BsohTemperature = new FapiParameter("R9019B8BSOH_TEMPERATURE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohTemperatureErrorCount" />
            public static readonly FapiParameter BsohTemperatureErrorCount = new FapiParameter("R9019B8BSOH_TEMPERATURE_ERROR_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohVoltageAfterCharge" />
            public static readonly FapiParameter BsohVoltageAfterCharge = new FapiParameter("R9019B8BSOH_VOLTAGE_AFTER_CHARGE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.BsohVoltageBeforeCharge" />
            public static readonly FapiParameter BsohVoltageBeforeCharge = new FapiParameter("R9019B8BSOH_VOLTAGE_BEFORE_CHARGE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataAnalysisUsageLevel" />
            public static readonly FapiParameter DataAnalysisUsageLevel = new FapiParameter("R90801DDATA_ANALYSIS_USAGE_LEVEL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingAdvT60Fit" />
            public static readonly FapiParameter DataLoggingAdvT60Fit = new FapiParameter("R900DB1DATA_LOGGING_ADV_T60_FIT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingAdvValidRteSlope" />
            public static readonly FapiParameter DataLoggingAdvValidRteSlope = new FapiParameter("R900DB1DATA_LOGGING_ADV_VALID_RTE_SLOPE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingAshaRequests" />
            public static readonly FapiParameter DataLoggingAshaRequests = new FapiParameter("R900DB0DATA_LOGGING_ASHA_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingBatteryOk" />
            public static readonly FapiParameter DataLoggingBatteryOk = new FapiParameter("R900DB1DATA_LOGGING_BATTERY_OK");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingE2eFreqErr" />
            public static readonly FapiParameter DataLoggingE2eFreqErr = new FapiParameter("R900DB1DATA_LOGGING_E2E_FREQ_ERR");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingEnable" />
            public static readonly FapiParameter DataLoggingEnable = new FapiParameter("R900DB0DATA_LOGGING_ENABLE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingFbcActive" />
            public static readonly FapiParameter DataLoggingFbcActive = new FapiParameter("R900DB0DATA_LOGGINGG_FBC_ACTIVE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingFbcFrequencyLocation" />
            public static readonly FapiParameter DataLoggingFbcFrequencyLocation = new FapiParameter("R900DB0DATA_LOGGINGG_FBC_FREQUENCY_LOCATION");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHeadsetModeRequests" />
            public static readonly FapiParameter DataLoggingHeadsetModeRequests = new FapiParameter("R900DB0DATA_LOGGING_HEADSET_MODE_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHistBer" />
            public static readonly FapiParameter DataLoggingHistBer = new FapiParameter("R900DB0DATA_LOGGING_HIST_BER");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHistogramNfc" />
            public static readonly FapiParameter DataLoggingHistogramNfc = new FapiParameter("R900DB0DATA_LOGGING_HISTOGRAM_NFC");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHistSnrLevel" />
            public static readonly FapiParameter DataLoggingHistSnrLevel = new FapiParameter("R900DB0DATA_LOGGING_HIST_SNR_LEVEL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHistVcChangesExtended" />
            public static readonly FapiParameter DataLoggingHistVcChangesExtended = new FapiParameter("R900DB0DATA_LOGGING_HIST_VC_CHANGES_EXTENDED");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingHpChanges" />
            public static readonly FapiParameter DataLoggingHpChanges = new FapiParameter("R900DB1DATA_LOGGING_HP_CHANGES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingIntelliZoomBack" />
            public static readonly FapiParameter DataLoggingIntelliZoomBack = new FapiParameter("R900DB0DATA_LOGGING_INTELLI_ZOOM_BACK");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingIntelliZoomLeft" />
            public static readonly FapiParameter DataLoggingIntelliZoomLeft = new FapiParameter("R900DB1DATA_LOGGING_INTELLI_ZOOM_LEFT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingIntelliZoomRight" />
            public static readonly FapiParameter DataLoggingIntelliZoomRight = new FapiParameter("R900DB1DATA_LOGGING_INTELLI_ZOOM_RIGHT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingIntelliZoomStep" />
            public static readonly FapiParameter DataLoggingIntelliZoomStep = new FapiParameter("R900DB0DATA_LOGGING_INTELLI_ZOOM_STEP");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingIPhoneRequests" />
            public static readonly FapiParameter DataLoggingIPhoneRequests = new FapiParameter("R900DB0DATA_LOGGING_IPHONE_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingLatestFitMinute" />
            public static readonly FapiParameter DataLoggingLatestFitMinute = new FapiParameter("R900DB0DATA_LOGGING_LATEST_FIT_MINUTE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingLevel" />
            public static readonly FapiParameter DataLoggingLevel = new FapiParameter("R900DB1DATA_LOGGING_LEVEL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMaxStreamTime" />
            public static readonly FapiParameter DataLoggingMaxStreamTime = new FapiParameter("R900DB0DATA_LOGGING_MAX_STREAM_TIME");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMiAudioHiLinkActive" />
            public static readonly FapiParameter DataLoggingMiAudioHiLinkActive = new FapiParameter("R900DB0DATA_LOGGING_MI_AUDIO_HI_LINK_ACTIVE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMiAudioLoLinkActive" />
            public static readonly FapiParameter DataLoggingMiAudioLoLinkActive = new FapiParameter("R900DB0DATA_LOGGING_MI_AUDIO_LO_LINK_ACTIVE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMicMatching" />
            public static readonly FapiParameter DataLoggingMicMatching = new FapiParameter("R900DB0DATA_LOGGING_MIC_MATCHING");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMiDataLinkActive" />
            public static readonly FapiParameter DataLoggingMiDataLinkActive = new FapiParameter("R900DB0DATA_LOGGING_MI_DATA_LINK_ACTIVE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMiLinkDown" />
            public static readonly FapiParameter DataLoggingMiLinkDown = new FapiParameter("R900DB0DATA_LOGGING_MI_LINK_DOWN");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMiLinkRequestFail" />
            public static readonly FapiParameter DataLoggingMiLinkRequestFail = new FapiParameter("R900DB0DATA_LOGGING_MI_LINK_REQUEST_FAIL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingMobilityClass" />
            public static readonly FapiParameter DataLoggingMobilityClass = new FapiParameter("R900DB1DATA_LOGGING_MOBILITY_CLASS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingNfcRequests" />
            public static readonly FapiParameter DataLoggingNfcRequests = new FapiParameter("R900DB0DATA_LOGGING_NFC_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingOverallTime" />
            public static readonly FapiParameter DataLoggingOverallTime = new FapiParameter("R900DB0DATA_LOGGING_OVERALL_TIME");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingPhoneClipHandsFreeRequests" />
            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests = new FapiParameter("R900DB0DATA_LOGGING_PHONE_CLIP_HANDS_FREE_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingPhoneClipMicRequests" />
            public static readonly FapiParameter DataLoggingPhoneClipMicRequests = new FapiParameter("R900DB0DATA_LOGGING_PHONE_CLIP_MIC_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingPhoneClipStreamRequests" />
            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests = new FapiParameter("R900DB0DATA_LOGGING_PHONE_CLIP_STREAM_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingReadOutTimestamp" />
            public static readonly FapiParameter DataLoggingReadOutTimestamp = new FapiParameter("R900DB1DATA_LOGGING_READ_OUT_TIMESTAMP");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingResetTimestamp" />
            public static readonly FapiParameter DataLoggingResetTimestamp = new FapiParameter("R900DB1DATA_LOGGING_RESET_TIMESTAMP");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingRfLinkIdle" />
            public static readonly FapiParameter DataLoggingRfLinkIdle = new FapiParameter("R900DB0DATA_LOGGING_RF_LINK_IDLE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingRfOff" />
            public static readonly FapiParameter DataLoggingRfOff = new FapiParameter("R900DB0DATA_LOGGING_RF_OFF");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingRfReboot" />
            public static readonly FapiParameter DataLoggingRfReboot = new FapiParameter("R900DB0DATA_LOGGING_RF_REBOOT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcErrorFlagCount" />
            public static readonly FapiParameter DataLoggingSbcErrorFlagCount = new FapiParameter("R900DB0DATA_LOGGING_SBC_ERROR_FLAG_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcErrorFlagCountRear" />
            public static readonly FapiParameter DataLoggingSbcErrorFlagCountRear = new FapiParameter("R900DB0DATA_LOGGING_SBC_ERROR_FLAG_COUNT_REAR");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcErrorFlagTimes" />
            public static readonly FapiParameter DataLoggingSbcErrorFlagTimes = new FapiParameter("R900DB1DATA_LOGGING_SBC_ERROR_FLAG_TIMES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcErrorFlagTimesRear" />
            public static readonly FapiParameter DataLoggingSbcErrorFlagTimesRear = new FapiParameter("R900DB1DATA_LOGGING_SBC_ERROR_FLAG_TIMES_REAR");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcFaultCount" />
            public static readonly FapiParameter DataLoggingSbcFaultCount = new FapiParameter("R900DB0DATA_LOGGING_SBC_FAULT_COUNT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSbcFaultCountRear" />
            public static readonly FapiParameter DataLoggingSbcFaultCountRear = new FapiParameter("R900DB0DATA_LOGGING_SBC_FAULT_COUNT_REAR");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingScChanges" />
            public static readonly FapiParameter DataLoggingScChanges = new FapiParameter("R900DB0DATA_LOGGING_SC_CHANGES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingSlkRequests" />
            public static readonly FapiParameter DataLoggingSlkRequests = new FapiParameter("R900DB0DATA_LOGGING_SLK_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingStreaming" />
            public static readonly FapiParameter DataLoggingStreaming = new FapiParameter("R900DB0DATA_LOGGING_STREAMING");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingTime" />
            public static readonly FapiParameter DataLoggingTime = new FapiParameter("R900DB1DATA_LOGGING_TIME");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingTinVcChanges" />
            public static readonly FapiParameter DataLoggingTinVcChanges = new FapiParameter("R900DB0DATA_LOGGING_TIN_VC_CHANGES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingTvboxRequests" />
            public static readonly FapiParameter DataLoggingTvboxRequests = new FapiParameter("R900DB0DATA_LOGGING_TVBOX_REQUESTS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingVcChanges" />
            public static readonly FapiParameter DataLoggingVcChanges = new FapiParameter("R900DB0DATA_LOGGING_VC_CHANGES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.DataLoggingWatchdogResets" />
            public static readonly FapiParameter DataLoggingWatchdogResets = new FapiParameter("R900DB1DATA_LOGGING_WATCHDOG_RESETS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.EdcUniqueHiIdentifierHigh" />
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new FapiParameter("R9088ADUNIQUE_HI_ID_HIGH");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.EdcUniqueHiIdentifierLow" />
            public static readonly FapiParameter EdcUniqueHiIdentifierLow = new FapiParameter("R9088ADUNIQUE_HI_ID_LOW");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketClasses" />
            public static readonly FapiParameter FitPacketClasses = new FapiParameter("R900DB0FIT_PACKET_CLASSES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketHp" />
            public static readonly FapiParameter FitPacketHp = new FapiParameter("R900DB1FIT_PACKET_HP");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketID" />
            public static readonly FapiParameter FitPacketID = new FapiParameter("R900DB0FIT_PACKET_ID");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketLevels" />
            public static readonly FapiParameter FitPacketLevels = new FapiParameter("R900DB1FIT_PACKET_LEVELS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketMobilityClass" />
            public static readonly FapiParameter FitPacketMobilityClass = new FapiParameter("R900DB1FIT_PACKET_MOBILITY_CLASS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketNumber" />
            public static readonly FapiParameter FitPacketNumber = new FapiParameter("R900DB0FIT_PACKET_NUMBER");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketOwnVoice" />
            public static readonly FapiParameter FitPacketOwnVoice = new FapiParameter("R900DB1FIT_PACKET_OWN_VOICE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketStepCounter" />
            public static readonly FapiParameter FitPacketStepCounter = new FapiParameter("R900DB1FIT_PACKET_STEP_COUNTER");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.FitPacketWindActivity" />
            public static readonly FapiParameter FitPacketWindActivity = new FapiParameter("R900DB1FIT_PACKET_WIND_ACTIVITY");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.IsLoggedDataModifiedByProgramHandling" />
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new FapiParameter("R90822BIS_LOGGED_DATA_MODIFIED_BY_PROGRAM_HANDLING");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.LatestFitPacket" />
            public static readonly FapiParameter LatestFitPacket = new FapiParameter("R900DB0LATEST_FIT_PACKET");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotBinauralAdaption" />
            public static readonly FapiParameter SnapshotBinauralAdaption = new FapiParameter("R900DB0SNAPSHOT_BINAURAL_ADAPTION");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotClasses" />
            public static readonly FapiParameter SnapshotClasses = new FapiParameter("R900DB0SNAPSHOT_CLASSES");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotClassifierNoiseLevel" />
            public static readonly FapiParameter SnapshotClassifierNoiseLevel = new FapiParameter("R900DB0SNAPSHOT_CLASSIFIER_NOISE_LEVEL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotEstimatedSnr" />
            public static readonly FapiParameter SnapshotEstimatedSnr = new FapiParameter("R900DB0SNAPSHOT_ESTIMATED_SNR");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotHp" />
            public static readonly FapiParameter SnapshotHp = new FapiParameter("R900DB0SNAPSHOT_HP");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotLevel" />
            public static readonly FapiParameter SnapshotLevel = new FapiParameter("R900DB1SNAPSHOT_LEVEL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotMiLinkStatus" />
            public static readonly FapiParameter SnapshotMiLinkStatus = new FapiParameter("R900DB0SNAPSHOT_MI_LINK_STATUS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotMobilityClass" />
            public static readonly FapiParameter SnapshotMobilityClass = new FapiParameter("R900DB0SNAPSHOT_MOBILITY_CLASS");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotNarrowFocusEffect" />
            public static readonly FapiParameter SnapshotNarrowFocusEffect = new FapiParameter("R900DB0SNAPSHOT_NARROW_FOCUS_EFFECT");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotOwnVoice" />
            public static readonly FapiParameter SnapshotOwnVoice = new FapiParameter("R900DB0SNAPSHOT_OWN_VOICE");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotRegionBeamConv" />
            public static readonly FapiParameter SnapshotRegionBeamConv = new FapiParameter("R900DB1SNAPSHOT_REGION_BEAM_CONV");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotRegionBeamFrontal" />
            public static readonly FapiParameter SnapshotRegionBeamFrontal = new FapiParameter("R900DB1SNAPSHOT_REGION_BEAM_FRONTAL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotRegionBeamLateral" />
            public static readonly FapiParameter SnapshotRegionBeamLateral = new FapiParameter("R900DB1SNAPSHOT_REGION_BEAM_LATERAL");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotStepCounter" />
            public static readonly FapiParameter SnapshotStepCounter = new FapiParameter("R900DB0SNAPSHOT_STEP_COUNTER");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotWalkingDecision" />
            public static readonly FapiParameter SnapshotWalkingDecision = new FapiParameter("R900DB0SNAPSHOT_WALKING_DECISION");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.SnapshotWindActivity" />
            public static readonly FapiParameter SnapshotWindActivity = new FapiParameter("R900DB0SNAPSHOT_WIND_ACTIVITY");

            /// <inheritdoc cref="FapiParameters.HorizonInterVs.UniquePatientId" />
            public static readonly FapiParameter UniquePatientId = new FapiParameter("R90B3F1UNIQUE_PATIENT_ID");
        }
    }
}
