using System;
using System.Collections.Immutable;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// Describes the FAPI service "Datalogging" in its different versions.
/// </summary>
public partial class Datalogging : ProductFapiConfiguration.Datalogging
{
    #region SettingViewer V16.2 (Released version)

    /// <summary>
    /// Implements the service "Datalogging" in the version 16.2.
    /// </summary>
    public partial class SettingViewer_16_2 : FapiSettingViewer
    {
        /// <summary>
        /// The accessors in this viewer have only getters and are virtual, so values are read
        /// through them and never written, and derived viewers can replace them.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor SNDEstimatedSnr { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDLevel { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDMobilityClass { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamConv { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamFrontal { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLateral { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLinkStatusLis { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLinkStatusSca { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDStepCounter { get; }

        public virtual ReadOnlyNumberParameterAccessor SNDWindActivity { get; }

        /// <summary>
        /// STD values such as this one are exposed as vectors, while the matching SND values above
        /// are single numbers.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor STDClasses { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDHp { get; }

        public virtual ReadOnlyNumberParameterAccessor STDID { get; }

        public virtual ReadOnlyNumberParameterAccessor STDLatest { get; }

        public virtual ReadOnlyNumberParameterAccessor STDLatestCalculatedMinute { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDLevels { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDMobilityClass { get; }

        public virtual ReadOnlyNumberParameterAccessor STDNumber { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDOwnVoice { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDStepCounter { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor STDWindActivity { get; }

        /// <summary>
        /// UniquePatientId is a vector accessor here, while Parameters_17_0 lists it as a
        /// ClientInput parameter rather than an output status.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor UniquePatientId { get; }

        /// <summary>
        /// Command accessors in this viewer only expose the commands. The commands themselves are
        /// built by the Commands_17_0 factory methods.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor LTDReset { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor STDReset { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor UpdateSTD { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor UpdateSTDCurrent { get; }
    }

    #endregion

    #region Version V17.0 (Not released yet)

    /// <summary>
    /// The FAPI parameters of version 17.0.
    /// </summary>
    public static class Parameters_17_0
    {
        /// <summary>
        /// The FAPI parameter BsohCellCapacity = Datalogging#BsohCellCapacity(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohCellCapacity = new(
            new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));

        /// <summary>
        /// The FAPI parameter BsohChargeCurrent = Datalogging#BsohChargeCurrent(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohChargeCurrent = new(
            new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));

        /// <summary>
        /// The FAPI parameter BsohChargingCycle = Datalogging#BsohChargingCycle(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohChargingCycle = new(
            new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));

        /// <summary>
        /// The FAPI parameter BsohFwCycleCount = Datalogging#BsohFwCycleCount(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohFwCycleCount = new(
            new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));

        /// <summary>
        /// The FAPI parameter BsohInitialBatteryCycleCount = Datalogging#BsohInitialBatteryCycleCount(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohInitialBatteryCycleCount = new(
            new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));

        /// <summary>
        /// The FAPI parameter BsohLastCycleCount = Datalogging#BsohLastCycleCount(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohLastCycleCount = new(
            new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));

        /// <summary>
        /// The FAPI parameter BsohPmicErrorCount = Datalogging#BsohPmicErrorCount(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohPmicErrorCount = new(
            new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));

        /// <summary>
        /// The FAPI parameter BsohStatusFlags = Datalogging#BsohStatusFlags(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohStatusFlags = new(
            new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));

        /// <summary>
        /// The FAPI parameter BsohTemperature = Datalogging#BsohTemperature(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohTemperature = new(
            new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohTemperature"));

        /// <summary>
        /// The FAPI parameter BsohVoltageAfterCharge = Datalogging#BsohVoltageAfterCharge(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohVoltageAfterCharge = new(
            new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));

        /// <summary>
        /// The FAPI parameter BsohVoltageBeforeCharge = Datalogging#BsohVoltageBeforeCharge(Client output status).
        /// </summary>
        public static readonly FapiParameter BsohVoltageBeforeCharge = new(
            new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));

        /// <summary>
        /// The FAPI parameter DataAnalysisUsageLevel = Datalogging#DataAnalysisUsageLevel(Client input).
        /// </summary>
        public static readonly FapiParameter DataAnalysisUsageLevel = new(
            new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));

        /// <summary>
        /// The FAPI parameter DataLoggingEnable = Datalogging#DataLoggingEnable(Client input).
        /// </summary>
        public static readonly FapiParameter DataLoggingEnable = new(
            new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));

        /// <summary>
        /// The FAPI parameter DataLoggingReadOutTimestamp = Datalogging#DataLoggingReadOutTimestamp(Client input).
        /// </summary>
        public static readonly FapiParameter DataLoggingReadOutTimestamp = new(
            new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));

        /// <summary>
        /// The FAPI parameter DataLoggingResetTimestamp = Datalogging#DataLoggingResetTimestamp(Client input).
        /// </summary>
        public static readonly FapiParameter DataLoggingResetTimestamp = new(
            new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));

        /// <summary>
        /// The FAPI parameter EdcUniqueHiIdentifierHigh = Datalogging#EdcUniqueHiIdentifierHigh(Client output status).
        /// </summary>
        public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new(
            new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));

        /// <summary>
        /// The FAPI parameter EdcUniqueHiIdentifierLow = Datalogging#EdcUniqueHiIdentifierLow(Client output status).
        /// </summary>
        public static readonly FapiParameter EdcUniqueHiIdentifierLow = new(
            new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));

        /// <summary>
        /// The FAPI parameter IsLoggedDataModifiedByProgramHandling = Datalogging#IsLoggedDataModifiedByProgramHandling(Client input).
        /// </summary>
        public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new(
            new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));

        /// <summary>
        /// The FAPI parameter LTDAdvT60Fit = Datalogging#LTDAdvT60Fit(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDAdvT60Fit = new(
            new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDAdvT60Fit"));

        /// <summary>
        /// The FAPI parameter LTDAdvValidRteSlope = Datalogging#LTDAdvValidRteSlope(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDAdvValidRteSlope = new(
            new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDAdvValidRteSlope"));

        /// <summary>
        /// The FAPI parameter LTDBatteryOk = Datalogging#LTDBatteryOk(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBatteryOk = new(
            new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBatteryOk"));

        /// <summary>
        /// The FAPI parameter LTDBtcAnchorConnectedTime = Datalogging#LTDBtcAnchorConnectedTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBtcAnchorConnectedTime = new(
            new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBtcAnchorConnectedTime"));

        /// <summary>
        /// The FAPI parameter LTDBtcAnchorIdleTime = Datalogging#LTDBtcAnchorIdleTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBtcAnchorIdleTime = new(
            new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBtcAnchorIdleTime"));

        /// <summary>
        /// The FAPI parameter LTDBtcCallStramingTime = Datalogging#LTDBtcCallStramingTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBtcCallStramingTime = new(
            new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBtcCallStramingTime"));

        /// <summary>
        /// The FAPI parameter LTDBtcHaUcMediaStreamVolChanges = Datalogging#LTDBtcHaUcMediaStreamVolChanges(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBtcHaUcMediaStreamVolChanges = new(
            new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBtcHaUcMediaStreamVolChanges"));

        /// <summary>
        /// The FAPI parameter LTDBtcMediaStreamingRequests = Datalogging#LTDBtcMediaStreamingRequests(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDBtcMediaStreamingRequests = new(
            new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDBtcMediaStreamingRequests"));

        /// <summary>
        /// The FAPI parameter LTDE2eFreqErr = Datalogging#LTDE2eFreqErr(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDE2eFreqErr = new(
            new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDE2eFreqErr"));

        /// <summary>
        /// The FAPI parameter LTDFbcActive = Datalogging#LTDFbcActive(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDFbcActive = new(
            new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDFbcActive"));

        /// <summary>
        /// The FAPI parameter LTDFbcFrequencyLocation = Datalogging#LTDFbcFrequencyLocation(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDFbcFrequencyLocation = new(
            new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDFbcFrequencyLocation"));

        /// <summary>
        /// The FAPI parameter LTDHistBer = Datalogging#LTDHistBer(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDHistBer = new(
            new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDHistBer"));

        /// <summary>
        /// The FAPI parameter LTDHistogramNfc = Datalogging#LTDHistogramNfc(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDHistogramNfc = new(
            new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDHistogramNfc"));

        /// <summary>
        /// The FAPI parameter LTDHistSnrLevel = Datalogging#LTDHistSnrLevel(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDHistSnrLevel = new(
            new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDHistSnrLevel"));

        /// <summary>
        /// The FAPI parameter LTDHistVcChangesExtended = Datalogging#LTDHistVcChangesExtended(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDHistVcChangesExtended = new(
            new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDHistVcChangesExtended"));

        /// <summary>
        /// The FAPI parameter LTDHpChanges = Datalogging#LTDHpChanges(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDHpChanges = new(
            new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDHpChanges"));

        /// <summary>
        /// The FAPI parameter LTDLevel = Datalogging#LTDLevel(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDLevel = new(
            new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDLevel"));

        /// <summary>
        /// The FAPI parameter LTDMiAudioHiLinkActive = Datalogging#LTDMiAudioHiLinkActive(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMiAudioHiLinkActive = new(
            new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMiAudioHiLinkActive"));

        /// <summary>
        /// The FAPI parameter LTDMiAudioLoLinkActive = Datalogging#LTDMiAudioLoLinkActive(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMiAudioLoLinkActive = new(
            new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMiAudioLoLinkActive"));

        /// <summary>
        /// The FAPI parameter LTDMicMatching = Datalogging#LTDMicMatching(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMicMatching = new(
            new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMicMatching"));

        /// <summary>
        /// The FAPI parameter LTDMiDataLinkActive = Datalogging#LTDMiDataLinkActive(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMiDataLinkActive = new(
            new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMiDataLinkActive"));

        /// <summary>
        /// The FAPI parameter LTDMiLinkDown = Datalogging#LTDMiLinkDown(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMiLinkDown = new(
            new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMiLinkDown"));

        /// <summary>
        /// The FAPI parameter LTDMiLinkRequestFail = Datalogging#LTDMiLinkRequestFail(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMiLinkRequestFail = new(
            new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMiLinkRequestFail"));

        /// <summary>
        /// The FAPI parameter LTDMobilityClass = Datalogging#LTDMobilityClass(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDMobilityClass = new(
            new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDMobilityClass"));

        /// <summary>
        /// The FAPI parameter LTDNfcRequests = Datalogging#LTDNfcRequests(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDNfcRequests = new(
            new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDNfcRequests"));

        /// <summary>
        /// The FAPI parameter LTDOverallTime = Datalogging#LTDOverallTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDOverallTime = new(
            new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDOverallTime"));

        /// <summary>
        /// The FAPI parameter LTDRfLinkIdle = Datalogging#LTDRfLinkIdle(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDRfLinkIdle = new(
            new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDRfLinkIdle"));

        /// <summary>
        /// The FAPI parameter LTDRfOff = Datalogging#LTDRfOff(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDRfOff = new(
            new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDRfOff"));

        /// <summary>
        /// The FAPI parameter LTDRfReboot = Datalogging#LTDRfReboot(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDRfReboot = new(
            new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDRfReboot"));

        /// <summary>
        /// The FAPI parameter LTDScChanges = Datalogging#LTDScChanges(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDScChanges = new(
            new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDScChanges"));

        /// <summary>
        /// The FAPI parameter LTDSlkRequests = Datalogging#LTDSlkRequests(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDSlkRequests = new(
            new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDSlkRequests"));

        /// <summary>
        /// The FAPI parameter LTDTime = Datalogging#LTDTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTime = new(
            new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTime"));

        /// <summary>
        /// The FAPI parameter LTDTVStreamerCount = Datalogging#LTDTVStreamerCount(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTVStreamerCount = new(
            new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTVStreamerCount"));

        /// <summary>
        /// The FAPI parameter LTDTVStreamerPairingSuccessful = Datalogging#LTDTVStreamerPairingSuccessful(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTVStreamerPairingSuccessful = new(
            new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTVStreamerPairingSuccessful"));

        /// <summary>
        /// The FAPI parameter LTDTVStreamerRequestsFailed = Datalogging#LTDTVStreamerRequestsFailed(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTVStreamerRequestsFailed = new(
            new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTVStreamerRequestsFailed"));

        /// <summary>
        /// The FAPI parameter LTDTVStreamerRequestsSuccessful = Datalogging#LTDTVStreamerRequestsSuccessful(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTVStreamerRequestsSuccessful = new(
            new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTVStreamerRequestsSuccessful"));

        /// <summary>
        /// The FAPI parameter LTDTVStreamingTime = Datalogging#LTDTVStreamingTime(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDTVStreamingTime = new(
            new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDTVStreamingTime"));

        /// <summary>
        /// The FAPI parameter LTDVcChanges = Datalogging#LTDVcChanges(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDVcChanges = new(
            new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDVcChanges"));

        /// <summary>
        /// The FAPI parameter LTDWatchdogResets = Datalogging#LTDWatchdogResets(Client output status).
        /// </summary>
        public static readonly FapiParameter LTDWatchdogResets = new(
            new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "LTDWatchdogResets"));

        /// <summary>
        /// The FAPI parameter SNDClasses = Datalogging#SNDClasses(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDClasses = new(
            new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDClasses"));

        /// <summary>
        /// The FAPI parameter SNDEstimatedSnr = Datalogging#SNDEstimatedSnr(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDEstimatedSnr = new(
            new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDEstimatedSnr"));

        /// <summary>
        /// The FAPI parameter SNDLevel = Datalogging#SNDLevel(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDLevel = new(
            new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDLevel"));

        /// <summary>
        /// The FAPI parameter SNDMobilityClass = Datalogging#SNDMobilityClass(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDMobilityClass = new(
            new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDMobilityClass"));

        /// <summary>
        /// The FAPI parameter SNDRegionBeamConv = Datalogging#SNDRegionBeamConv(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDRegionBeamConv = new(
            new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDRegionBeamConv"));

        /// <summary>
        /// The FAPI parameter SNDRegionBeamFrontal = Datalogging#SNDRegionBeamFrontal(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDRegionBeamFrontal = new(
            new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDRegionBeamFrontal"));

        /// <summary>
        /// The FAPI parameter SNDRegionBeamLateral = Datalogging#SNDRegionBeamLateral(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDRegionBeamLateral = new(
            new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDRegionBeamLateral"));

        /// <summary>
        /// The FAPI parameter SNDStepCounter = Datalogging#SNDStepCounter(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDStepCounter = new(
            new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDStepCounter"));

        /// <summary>
        /// The FAPI parameter SNDWindActivity = Datalogging#SNDWindActivity(Client output status).
        /// </summary>
        public static readonly FapiParameter SNDWindActivity = new(
            new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "SNDWindActivity"));

        /// <summary>
        /// The FAPI parameter STDClasses = Datalogging#STDClasses(Client output status).
        /// </summary>
        public static readonly FapiParameter STDClasses = new(
            new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDClasses"));

        /// <summary>
        /// The FAPI parameter STDHp = Datalogging#STDHp(Client output status).
        /// </summary>
        public static readonly FapiParameter STDHp = new(
            new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDHp"));

        /// <summary>
        /// The FAPI parameter STDID = Datalogging#STDID(Client output status).
        /// </summary>
        public static readonly FapiParameter STDID = new(
            new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDID"));

        /// <summary>
        /// The FAPI parameter STDLatest = Datalogging#STDLatest(Client output status).
        /// </summary>
        public static readonly FapiParameter STDLatest = new(
            new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDLatest"));

        /// <summary>
        /// The FAPI parameter STDLatestCalculatedMinute = Datalogging#STDLatestCalculatedMinute(Client output status).
        /// </summary>
        public static readonly FapiParameter STDLatestCalculatedMinute = new(
            new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDLatestCalculatedMinute"));

        /// <summary>
        /// The FAPI parameter STDLevels = Datalogging#STDLevels(Client output status).
        /// </summary>
        public static readonly FapiParameter STDLevels = new(
            new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDLevels"));

        /// <summary>
        /// The FAPI parameter STDMobilityClass = Datalogging#STDMobilityClass(Client output status).
        /// </summary>
        public static readonly FapiParameter STDMobilityClass = new(
            new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDMobilityClass"));

        /// <summary>
        /// The FAPI parameter STDNumber = Datalogging#STDNumber(Client output status).
        /// </summary>
        public static readonly FapiParameter STDNumber = new(
            new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDNumber"));

        /// <summary>
        /// The FAPI parameter STDOwnVoice = Datalogging#STDOwnVoice(Client output status).
        /// </summary>
        public static readonly FapiParameter STDOwnVoice = new(
            new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDOwnVoice"));

        /// <summary>
        /// The FAPI parameter STDStepCounter = Datalogging#STDStepCounter(Client output status).
        /// </summary>
        public static readonly FapiParameter STDStepCounter = new(
            new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDStepCounter"));

        /// <summary>
        /// The FAPI parameter STDWindActivity = Datalogging#STDWindActivity(Client output status).
        /// </summary>
        public static readonly FapiParameter STDWindActivity = new(
            new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Datalogging", "STDWindActivity"));

        /// <summary>
        /// The FAPI parameter UniquePatientId = Datalogging#UniquePatientId(Client input).
        /// </summary>
        public static readonly FapiParameter UniquePatientId = new(
            new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Datalogging", "UniquePatientId"));
    }

    /// <summary>
    /// The FAPI command of version 17.0.
    /// </summary>
    public static class Commands_17_0
    {
        /// <summary>
        /// The FAPI command LTDReset = Datalogging#LTDReset().
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> LTDResetCommand()
        {
            // The command lives under service 7, the same ID as in the ImplementsService attribute
            // on Communication_17_0, and has command number 0. It takes no arguments, so it gets
            // an empty FapiCommandParameters. Commands here are told apart only by the second
            // number, so these must stay unique across Commands_17_0.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), new FapiCommandParameters());
        }

        /// <summary>
        /// The FAPI command STDReset = Datalogging#STDReset().
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> STDResetCommand()
        {
            // Command number 1 in service 7, with no arguments.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), new FapiCommandParameters());
        }

        /// <summary>
        /// The FAPI command UpdateSTD = Datalogging#UpdateSTD(Packet number offset: ufix&lt;24,0&gt;).
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateSTDCommand(double packetNumberOffset)
        {
            // The packet number offset is encoded as ufix<24,0>: unsigned, 24 bits, no fraction
            // bits, so whole values from 0 to 16777215 (2^24 − 1). The 24 passed to BinaryArgument
            // is the bit width and must match the 24 in the format string. If one changes without
            // the other, the argument no longer matches its declared format.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), new FapiCommandParameters(
                new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
        }

        /// <summary>
        /// The FAPI command PmicBsohReset = Datalogging#PmicBsohReset().
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
        {
            // Command number 3 in service 7, with no arguments. Number 2 belongs to UpdateSTD,
            // which is declared above this one, so the numbers are not in declaration order.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), new FapiCommandParameters());
        }

        /// <summary>
        /// The FAPI command SetInitialBsohChargeCycleCount = Datalogging#SetInitialBsohChargeCycleCount(Initial charge cycle count: ufix&lt;12,0&gt;).
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
        {
            // The initial charge cycle count is encoded as ufix<12,0>, an unsigned 12-bit integer
            // covering 0 to 4095 (2^12 − 1). The width 12 given to BinaryArgument must match the
            // format string, just as it does for UpdateSTD.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 4), new FapiCommandParameters(
                new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
        }

        /// <summary>
        /// The FAPI command UpdateSTDCurrent = Datalogging#UpdateSTDCurrent().
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateSTDCurrentCommand()
        {
            // Command number 5 in service 7, with no arguments. Unlike UpdateSTD, it carries no
            // packet number offset.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 5), new FapiCommandParameters());
        }
    }

    /// <summary>
    /// Implements the service "Datalogging" in the version 17.0.
    /// </summary>
    [ImplementsService(Name = "Datalogging", ID = 7, Version = "17.0", IsReleased = false)]
    public partial class Communication_17_0 : FapiRequestGenerator
    {
        /// <summary>
        /// All reads go through the injected request builder. Each Get method only queues a request
        /// on it and returns this, so several reads can be chained into one request.
        /// </summary>
        public Communication_17_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
        {
        }

        public virtual Communication_17_0 GetBsohCellCapacity()
        {
            // The pair (7, 23) and the ClientOutputStatus type must match BsohCellCapacity in
            // Parameters_17_0. The other numbers describe the value's layout and differ between
            // parameters, for example 16 here versus 8 for BsohChargeCurrent. Change them only
            // together with the device definition.
            RequestBuilder.ReadVector(7, 23, 16, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohCellCapacity(uint vectorID)
        {
            // This overload queues only the element selected by vectorID, not the whole vector.
            // The remaining arguments must match the whole-vector overload above so both describe
            // the same layout.
            RequestBuilder.ReadVectorElement(7, 23, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohChargeCurrent()
        {
            // Must match BsohChargeCurrent (7, 20, ClientOutputStatus). Its layout number is 8,
            // unlike most Bsoh vectors, which use 12.
            RequestBuilder.ReadVector(7, 20, 8, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohChargeCurrent(uint vectorID)
        {
            // Single-element read of BsohChargeCurrent. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 20, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohChargingCycle()
        {
            // Must match BsohChargingCycle (7, 64, ClientOutputStatus).
            RequestBuilder.ReadVector(7, 64, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohChargingCycle(uint vectorID)
        {
            // Single-element read of BsohChargingCycle. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 64, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohFwCycleCount()
        {
            // Must match BsohFwCycleCount (7, 28, ClientOutputStatus).
            RequestBuilder.ReadVector(7, 28, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohFwCycleCount(uint vectorID)
        {
            // Single-element read of BsohFwCycleCount. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 28, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohInitialBatteryCycleCount()
        {
            // Read as a scalar rather than a vector, so there is no vectorID overload. Must match
            // BsohInitialBatteryCycleCount (7, 8, ClientOutputStatus). Its 12 matches the 12-bit
            // width that SetInitialBsohChargeCycleCount uses when writing the initial count.
            RequestBuilder.ReadScalar(7, 8, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohLastCycleCount()
        {
            // Scalar read that must match BsohLastCycleCount (7, 59, ClientOutputStatus).
            RequestBuilder.ReadScalar(7, 59, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohPmicErrorCount()
        {
            // Scalar read that must match BsohPmicErrorCount (7, 60, ClientOutputStatus).
            RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohStatusFlags()
        {
            // Must match BsohStatusFlags (7, 66, ClientOutputStatus). Its layout number is 15, the
            // only Bsoh read using that value.
            RequestBuilder.ReadVector(7, 66, 15, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohStatusFlags(uint vectorID)
        {
            // Single-element read of BsohStatusFlags. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 66, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohTemperature()
        {
            // Must match BsohTemperature (7, 65, ClientOutputStatus).
            RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohTemperature(uint vectorID)
        {
            // Single-element read of BsohTemperature. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohVoltageAfterCharge()
        {
            // Must match BsohVoltageAfterCharge (7, 30, ClientOutputStatus).
            RequestBuilder.ReadVector(7, 30, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohVoltageAfterCharge(uint vectorID)
        {
            // Single-element read of BsohVoltageAfterCharge. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 30, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohVoltageBeforeCharge()
        {
            // Must match BsohVoltageBeforeCharge (7, 29, ClientOutputStatus).
            RequestBuilder.ReadVector(7, 29, 12, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetBsohVoltageBeforeCharge(uint vectorID)
        {
            // Single-element read of BsohVoltageBeforeCharge. Keep its arguments in step with the
            // whole-vector read.
            RequestBuilder.ReadVectorElement(7, 29, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_17_0 GetDataAnalysisUsageLevel()
        {
            // Parameter number 3 exists twice in this service: as DataAnalysisUsageLevel
            // (ClientInput) and as LTDScChanges (ClientOutputStatus). Only the parameter type
            // tells the two apart, so FapiParameterType.ClientInput here is needed to address the
            // right value.
            RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
            return this;
        }
    }

    #endregion
}
