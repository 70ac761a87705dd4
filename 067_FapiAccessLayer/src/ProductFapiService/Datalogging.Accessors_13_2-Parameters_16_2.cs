/*
 * Defines, inside the Datalogging class, a read-only viewer of settings and a static table of
 * parameter handles. SettingViewer_13_2 exposes one get-only, virtual accessor per setting,
 * grouped by accessor kind: enum steps, single numbers, number vectors and commands.
 * Parameters_16_2 holds readonly static FapiParameter fields with no initializers in this code.
 * Nothing here ties a viewer property to a parameter field, even where names match. No call order
 * is imposed: reading a property returns what was stored at construction, unless a subclass
 * overrides it.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
  {
    public partial class SettingViewer_13_2 : FapiSettingViewer
    {
      
// readonlys with valid enum descriptor type (first indication for a readonly step)
      public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }
      /// <summary>
      /// Step accessors are generic over the step type, so the type argument decides which step
      /// type every caller gets. Changing OnOffLowercaseStep or YesNoStep here changes what callers
      /// compile against, not only what they read.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }

// readonlys with valid Unit (second indication for a readonly param step)
      public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get; }
      /// <summary>
      /// Every accessor in this group has a getter and no setter, so callers cannot write through
      /// this viewer. Each read returns the accessor that the constructor in Datalogging.SettingViewer_13_2.cs stored.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor DataLoggingE2eFreqErr { get; }
      /// <summary>
      /// Get-only auto-properties can be assigned only by an initializer or a constructor of the
      /// declaring class. A property the constructor never sets stays null for the viewer's
      /// lifetime, so a new property needs both this declaration and an assignment in the
      /// constructor.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get; }
      /// <summary>
      /// Scalar and vector accessors share this group, because the group is chosen by the Unit
      /// indication and not by value shape. Callers must use the accessor type declared on each
      /// property, since the two types are distinct and neither is declared as convertible to the
      /// other here.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; }
      /// <summary>
      /// Because each property is virtual, a subclass can override it and return a different
      /// accessor. Code that reads through a SettingViewer_13_2 reference then gets the override,
      /// not the constructor's value.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor DataLoggingHeadsetModeRequests { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistBer { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistSnrLevel { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChangesExtended { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioHiLinkActive { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLoLinkActive { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMiDataLinkActive { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; }
      /// <summary>
      /// Each declaration is independent, so adding, removing or retyping one property does not
      /// affect its neighbours. Callers that name a removed property stop compiling rather than
      /// failing at run time.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcErrorFlagCount { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcErrorFlagCountRear { get; }
      /// <summary>
      /// The Rear-suffixed members are separate accessors from their unsuffixed counterparts and
      /// share no storage. Changing the type of one in this pair, or in the Count and FaultCount
      /// pairs, leaves the other unchanged.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingSbcErrorFlagTimes { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingSbcErrorFlagTimesRear { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcFaultCount { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcFaultCountRear { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; }
      /// <summary>
      /// The High and Low identifiers are two separate scalar accessors. Nothing in this class
      /// combines them into one value, so a caller that needs both must read each one.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }
      public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }
      /// <summary>
      /// The FitPacket group mixes shapes. FitPacketID and FitPacketNumber are scalar accessors,
      /// while the other FitPacket properties, including Classes, Hp, Levels and MobilityClass, are
      /// vector accessors.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; }
      public virtual ReadOnlyNumberParameterAccessor FitPacketID { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; }
      public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketStepCounter { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; }
      public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get; }
      public virtual ReadOnlyNumberParameterAccessor LTDPmicStuckCount { get; }
      /// <summary>
      /// Snapshot properties are all scalar number accessors. Every FitPacket property that shares
      /// a suffix with a Snapshot property is a vector accessor: Classes, Hp, MobilityClass,
      /// OwnVoice, StepCounter and WindActivity. So the same suffix does not mean the same accessor
      /// type.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotHp { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotRegionBeamConv { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotRegionBeamFrontal { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotRegionBeamLateral { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotStepCounter { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision { get; }
      public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity { get; }
      public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLinkStatusLis { get; }
      public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLinkStatusSca { get; }
      /// <summary>
      /// UniquePatientId is the only vector accessor among these identifier-like properties. The
      /// same name also appears as a field in Parameters_16_2, but nothing in this code connects
      /// the two, so renaming one does not rename the other.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor UniquePatientId { get; }

// readonlys with valid command type

      public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset { get; }
      /// <summary>
      /// Command accessors follow the same get-only, virtual pattern as the other groups. The
      /// viewer only hands out the accessor object; any effect of using it belongs to
      /// ReadOnlyNumberCommandParameterAccessor, not to this class.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount { get; }
      /// <summary>
      /// UpdateFitPacket and UpdateFitPacketCurrent are two distinct accessors, each stored on its
      /// own. A caller that holds one of them has no reference to the other through it.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacketCurrent { get; }
    }


    public static partial class Parameters_16_2
    {
      /// <summary>
      /// As a static class, Parameters_16_2 is reached as Datalogging.Parameters_16_2.Name without
      /// an instance. A readonly static field can be set only by a field initializer or by a static
      /// constructor of this class. One left unset reads as null, and once the type is initialized
      /// none can be reassigned.
      /// </summary>
      public readonly static FapiParameter BsohCellCapacity;
      public readonly static FapiParameter BsohChargeCurrent;
      public readonly static FapiParameter BsohChargingCycle;
      public readonly static FapiParameter BsohFwCycleCount;
      public readonly static FapiParameter BsohInitialBatteryCycleCount;
      public readonly static FapiParameter BsohLastCycleCount;
      public readonly static FapiParameter BsohPmicErrorCount;
      public readonly static FapiParameter BsohStatusFlags;
      public readonly static FapiParameter BsohTemperature;
      public readonly static FapiParameter BsohVoltageAfterCharge;
      public readonly static FapiParameter BsohVoltageBeforeCharge;
      public readonly static FapiParameter DataAnalysisUsageLevel;
      /// <summary>
      /// Some names appear both here and as SettingViewer_13_2 properties, each kept separately:
      /// DataLoggingEnable, both timestamps, both EdcUniqueHiIdentifier fields,
      /// IsLoggedDataModifiedByProgramHandling, LTDPmicStuckCount, both SNDRegionBeamLinkStatus
      /// fields and UniquePatientId. Keep the two sides in step by hand when renaming.
      /// </summary>
      public readonly static FapiParameter DataLoggingEnable;
      public readonly static FapiParameter DataLoggingReadOutTimestamp;
      public readonly static FapiParameter DataLoggingResetTimestamp;
      public readonly static FapiParameter EdcUniqueHiIdentifierHigh;
      public readonly static FapiParameter EdcUniqueHiIdentifierLow;
      public readonly static FapiParameter IsLoggedDataModifiedByProgramHandling;
      public readonly static FapiParameter LTDAdvT60Fit;
      public readonly static FapiParameter LTDAdvValidRteSlope;
      public readonly static FapiParameter LTDBatteryOk;
      public readonly static FapiParameter LTDBlePairingSuccessful;
      public readonly static FapiParameter LTDBtcAnchorConnectedTime;
      public readonly static FapiParameter LTDBtcAnchorIdleTime;
      public readonly static FapiParameter LTDBtcCallStramingTime;
      public readonly static FapiParameter LTDBtcCallStreamingRequests;
      public readonly static FapiParameter LTDBtcHaUcCallStreamVolChanges;
      public readonly static FapiParameter LTDBtcHaUcMediaStreamVolChanges;
      public readonly static FapiParameter LTDBtcMediaStreamingRequests;
      public readonly static FapiParameter LTDBtcMediaStreamingTime;
      public readonly static FapiParameter LTDBtcPairingSuccessful;
      public readonly static FapiParameter LTDE2eFreqErr;
      public readonly static FapiParameter LTDFbcActive;
      /// <summary>
      /// Every field is typed only as FapiParameter. A field for a scalar, a vector, a step or a
      /// command therefore cannot be told apart by its declared type, and the compiler will not
      /// catch a field passed where a different kind is expected.
      /// </summary>
      public readonly static FapiParameter LTDFbcFrequencyLocation;
      public readonly static FapiParameter LTDHistBer;
      public readonly static FapiParameter LTDHistogramNfc;
      public readonly static FapiParameter LTDHistSnrLevel;
      public readonly static FapiParameter LTDHistVcChangesExtended;
      public readonly static FapiParameter LTDHpChanges;
      public readonly static FapiParameter LTDLevel;
      public readonly static FapiParameter LTDMiAudioHiLinkActive;
      public readonly static FapiParameter LTDMiAudioLoLinkActive;
      public readonly static FapiParameter LTDMicMatching;
      public readonly static FapiParameter LTDMiDataLinkActive;
      public readonly static FapiParameter LTDMiLinkDown;
      public readonly static FapiParameter LTDMiLinkRequestFail;
      public readonly static FapiParameter LTDMobilityClass;
      public readonly static FapiParameter LTDNfcRequests;
      public readonly static FapiParameter LTDOverallTime;
      public readonly static FapiParameter LTDPmicStuckCount;
      public readonly static FapiParameter LTDRfLinkIdle;
      public readonly static FapiParameter LTDRfOff;
      public readonly static FapiParameter LTDRfReboot;
      public readonly static FapiParameter LTDScChanges;
      public readonly static FapiParameter LTDSlkRequests;
      public readonly static FapiParameter LTDTime;
      public readonly static FapiParameter LTDTVStreamerCount;
      public readonly static FapiParameter LTDTVStreamerPairingSuccessful;
      public readonly static FapiParameter LTDTVStreamerRequestsFailed;
      public readonly static FapiParameter LTDTVStreamerRequestsSuccessful;
      public readonly static FapiParameter LTDTVStreamingTime;
      public readonly static FapiParameter LTDVcChanges;
      public readonly static FapiParameter LTDWatchdogResets;
      /// <summary>
      /// SND fields and the viewer's Snapshot properties use different prefixes. Apart from the two
      /// SNDRegionBeamLinkStatus names, which appear on both sides, a name match cannot be used to
      /// find the related member.
      /// </summary>
      public readonly static FapiParameter SNDClasses;
      public readonly static FapiParameter SNDEstimatedSnr;
      public readonly static FapiParameter SNDLevel;
      public readonly static FapiParameter SNDMobilityClass;
      public readonly static FapiParameter SNDRegionBeamConv;
      public readonly static FapiParameter SNDRegionBeamFrontal;
      public readonly static FapiParameter SNDRegionBeamLateral;
      public readonly static FapiParameter SNDRegionBeamLinkStatusLis;
      public readonly static FapiParameter SNDRegionBeamLinkStatusSca;
      public readonly static FapiParameter SNDStepCounter;
      public readonly static FapiParameter SNDWindActivity;
      /// <summary>
      /// The STD fields are declared alongside the rest with the same readonly static pattern.
      /// STDLevels and LTDLevel are separate fields, and so are STDMobilityClass, SNDMobilityClass
      /// and LTDMobilityClass.
      /// </summary>
      public readonly static FapiParameter STDClasses;
      public readonly static FapiParameter STDHp;
      public readonly static FapiParameter STDID;
      public readonly static FapiParameter STDLatest;
      public readonly static FapiParameter STDLatestCalculatedMinute;
      public readonly static FapiParameter STDLevels;
      public readonly static FapiParameter STDMobilityClass;
      public readonly static FapiParameter STDNumber;
      public readonly static FapiParameter STDOwnVoice;
      public readonly static FapiParameter STDStepCounter;
      public readonly static FapiParameter STDWindActivity;
      /// <summary>
      /// UniquePatientId is a plain FapiParameter here, while the viewer exposes a vector accessor
      /// under the same name. The field declaration itself carries no shape, so the vector form is
      /// decided only on the viewer side.
      /// </summary>
      public readonly static FapiParameter UniquePatientId;
    }
  }
}
