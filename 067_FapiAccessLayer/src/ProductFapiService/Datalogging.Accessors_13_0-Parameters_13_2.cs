using System.Numerics;

#nullable enable

namespace FapiAccessLayer.ProductFapiService;

public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
{
    /// <summary>
    /// Setting viewer implementation for Datalogging service version 13.0
    /// </summary>
    public partial class SettingViewer_13_0 : FapiSettingViewer
    {
        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistSnrLevel { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistVcChangesExtended { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingHpChanges { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomBack { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomLeft { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomRight { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingIntelliZoomStep { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingIPhoneRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingLatestFitMinute { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingLevel { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMaxStreamTime { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiAudioHiLinkActive { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiAudioLoLinkActive { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMicMatching { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiDataLinkActive { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiLinkDown { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiLinkRequestFail { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingMobilityClass { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingNfcRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingOverallTime { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipHandsFreeRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipMicRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipStreamRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingReadOutTimestamp { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingResetTimestamp { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfLinkIdle { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfOff { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfReboot { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingSbcErrorFlagCount { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingSbcErrorFlagCountRear { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingSbcErrorFlagTimes { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingSbcErrorFlagTimesRear { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingSbcFaultCount { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingSbcFaultCountRear { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingScChanges { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingSlkRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingStreaming { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingTime { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingTinVcChanges { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingTvboxRequests { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingVcChanges { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  DataLoggingWatchdogResets { get; }

        /// <summary>
        /// The higher order bits represents the vendorId as defined by FDA.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  EdcUniqueHiIdentifierHigh { get; }

        /// <summary>
        /// The lower 2 bytes of the unique hearing device identifer. A device must be have unique identifier across all products from all manufacturers.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  EdcUniqueHiIdentifierLow { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketClasses { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketHp { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  FitPacketID { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketLevels { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketMobilityClass { get; }

        /// <summary>
        /// The number of the last fitData dataset
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  FitPacketNumber { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketOwnVoice { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketStepCounter { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketWindActivity { get; }

        /// <summary>
        /// Indicates if the logged data was modified by Program Handling. Returns &apos;yes&apos; if the logged data was modified by Program Handling.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoStep>  IsLoggedDataModifiedByProgramHandling { get; }

        /// <summary>
        /// The index of the latest FitData dataset.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  LatestFitPacket { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotBinauralAdaption { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotClasses { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotClassifierNoiseLevel { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotEstimatedSnr { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotHp { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotLevel { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotMiLinkStatus { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotMobilityClass { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotNarrowFocusEffect { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotOwnVoice { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotRegionBeamConv { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotRegionBeamFrontal { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotRegionBeamLateral { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotStepCounter { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotWalkingDecision { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor  SnapshotWindActivity { get; }

        /// <summary>
        /// A unique identifier for the hearing aid user. The identifier consists of four UTF-8 encoded characters. This identifier is not for the hearing aid wearer but rather, for the clinician. For example, this parameter can represent a unique identifier for SAT Fitting accounts which are logged into the hearing aid software.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor  UniquePatientId { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  DataLoggingReset { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  FitDataReset { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  PmicBsohReset { get; }

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  SetInitialBsohChargeCycleCount { get; }

        /// <summary>
        /// One clinician has updated the hearing instrument with his software package and did not perform a fit. To activate the procedure, the property has to be set. The meaning of this property is the same as if the clinician had checked in the GUI the item Only update without taking measurement.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  UpdateFitPacket { get; }

        /// <summary>
        /// One clinician has updated the hearing instrument with his software package and did not perform a fit. To activate the procedure, the property has to be set. The meaning of this property is the same as if the clinician had checked in the GUI the item Only update without taking measurement.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor  UpdateFitPacketCurrent { get; }
    }

    /// <summary>
    /// All parameter definitions for version 13.2.
    /// </summary>
    public static partial class Parameters_13_2
    {
        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohCellCapacity;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohChargeCurrent;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohChargingCycle;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohConnectionErrorCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohFwCycleCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohInitialBatteryCycleCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohLastCycleCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohMemo;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohPmicErrorCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohRiskErrorCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohStatusFlags;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohTemperature;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohTemperatureErrorCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohVoltageAfterCharge;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter BsohVoltageBeforeCharge;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataAnalysisUsageLevel;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingAdvT60Fit;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingAdvValidRteSlope;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingAshaRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingBatteryOk;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingE2eFreqErr;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingEnable;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingFbcActive;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingFbcFrequencyLocation;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHeadsetModeRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHistBer;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHistogramNfc;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHistSnrLevel;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHistVcChangesExtended;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingHpChanges;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingIntelliZoomBack;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingIntelliZoomLeft;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingIntelliZoomRight;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingIntelliZoomStep;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingIPhoneRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingLatestFitMinute;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingLevel;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMaxStreamTime;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMiAudioHiLinkActive;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMiAudioLoLinkActive;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMicMatching;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMiDataLinkActive;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMiLinkDown;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMiLinkRequestFail;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingMobilityClass;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingNfcRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingOverallTime;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingPhoneClipMicRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingPhoneClipStreamRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingReadOutTimestamp;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingResetTimestamp;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingRfLinkIdle;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingRfOff;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingRfReboot;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcErrorFlagCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcErrorFlagCountRear;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcErrorFlagTimes;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcErrorFlagTimesRear;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcFaultCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSbcFaultCountRear;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingScChanges;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingSlkRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingStreaming;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingTime;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingTinVcChanges;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingTvboxRequests;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingVcChanges;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter DataLoggingWatchdogResets;

        /// <summary>
        /// The higher order bits represents the vendorId as defined by FDA.
        /// </summary>
        public static readonly FapiParameter EdcUniqueHiIdentifierHigh;

        /// <summary>
        /// The lower 2 bytes of the unique hearing device identifer. A device must be have unique identifier across all products from all manufacturers.
        /// </summary>
        public static readonly FapiParameter EdcUniqueHiIdentifierLow;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketClasses;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketHp;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketID;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketLevels;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketMobilityClass;

        /// <summary>
        /// The number of the last fitData dataset
        /// </summary>
        public static readonly FapiParameter FitPacketNumber;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketOwnVoice;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketStepCounter;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter FitPacketWindActivity;

        /// <summary>
        /// Indicates if the logged data was modified by Program Handling. Returns &apos;yes&apos; if the logged data was modified by Program Handling.
        /// </summary>
        public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling;

        /// <summary>
        /// The index of the latest FitData dataset.
        /// </summary>
        public static readonly FapiParameter LatestFitPacket;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter LTDPmicStuckCount;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotBinauralAdaption;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotClasses;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotClassifierNoiseLevel;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotEstimatedSnr;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotHp;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotLevel;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotMiLinkStatus;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotMobilityClass;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotNarrowFocusEffect;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotOwnVoice;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotRegionBeamConv;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotRegionBeamFrontal;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotRegionBeamLateral;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotStepCounter;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotWalkingDecision;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SnapshotWindActivity;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SNDRegionBeamLinkStatusLis;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public static readonly FapiParameter SNDRegionBeamLinkStatusSca;

        /// <summary>
        /// A unique identifier for the hearing aid user. The identifier consists of four UTF-8 encoded characters. This identifier is not for the hearing aid wearer but rather, for the clinician. For example, this parameter can represent a unique identifier for SAT Fitting accounts which are logged into the hearing aid software.
        /// </summary>
        public static readonly FapiParameter UniquePatientId;
    }
}
