/*
 * Exposes the parameters and commands of service 7 at version 17.0 as read-only accessor
 * properties, all built once in the constructor around the single request object passed in. Each
 * accessor wraps a FapiRequestParameterAccessor keyed by a NumericFapiParameterID made of the
 * service number, an index and a parameter kind. Status and input values also carry a format
 * string or a step table, while commands carry neither. Only the step-valued accessors receive the
 * unknown-step callback; the number and command accessors are built without it. The properties
 * have only getters, so the set of accessors is fixed once construction finishes, and every
 * accessor is given the same request reference.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService;
public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
{
    /// <summary>
    /// The ID 7 here matches the first argument, 7u, of every NumericFapiParameterID built in the
    /// constructor. Changing one without the other leaves the accessors addressing a different
    /// service number than the one this attribute declares. The version string "17.0" matches the
    /// suffix in the class name and in DataAnalysisUsageLevelStep_17_0, and IsReleased is set to
    /// false here.
    /// </summary>
    [ImplementsService(Name = "Datalogging", ID = 7, Version = "17.0", IsReleased = false)]
    public class SettingViewer_17_0 : FapiSettingViewer
    {
        /// <summary>
        /// Takes the callback first and the request second, but hands them to the base constructor
        /// in the opposite order, so a change to either signature must keep that mapping. Every
        /// accessor below is given this same fapiRequest reference. A single constructor call
        /// therefore wires all 84 properties to one request, and nothing below replaces any of them
        /// later.
        /// </summary>
        public SettingViewer_17_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // Status values use FapiParameterType.ClientOutputStatus, and across the 72 of them
            // the index covers 0 through 71 with each number used exactly once. The statements are
            // not in index order, so check a new index for clashes by searching for it rather than
            // by looking at neighbouring lines. The format string, here "ufix<16,0>", is passed to
            // FormatParameter exactly as written.
            BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 23u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 20u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            // BsohChargingCycle (index 64) and BsohFwCycleCount (index 28) share the accessor
            // class and the "ufix<12,0>" format but sit far apart in index. Neighbouring lines
            // therefore say nothing about neighbouring indices.
            BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 64u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 28u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // Scalar and vector accessors are mixed within one name group. The index-8 value here
            // gets ReadOnlyNumberParameterAccessor, while the Bsoh entries at indices 20, 23, 28
            // and 64 get ReadOnlyNumberVectorParameterAccessor. The accessor class is chosen per
            // parameter and must agree with the property's declared type below.
            BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 8u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 59u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 60u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // Index 66 with "ufix<15,0>" is the only format here using the number 15. Widths
            // differ from parameter to parameter, even inside one name group.
            BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 66u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<15,0>")));
            BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 65u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 30u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 29u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // Client inputs use FapiParameterType.ClientInput with indices 0 through 5, each used
            // once. Step accessors pass a Steps table where number accessors pass a
            // FormatParameter, and only step accessors take unknownStepCallback as an extra
            // argument. This one uses the version-suffixed DataAnalysisUsageLevelStep_17_0 table,
            // while the other two step inputs use OnOffLowercaseStep and YesNoStep.
            DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_17_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientInput), DataAnalysisUsageLevelStep_17_0.Steps), unknownStepCallback);
            // Index 0 is used by three accessors of different kinds: this ClientInput, the
            // ClientOutputStatus LTDOverallTime and the Command LTDReset. The FapiParameterType is
            // part of what tells them apart. If a line is copied and only the index is changed,
            // the kind must be checked too, or the accessor may address another parameter.
            DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // The client-input numbers at indices 2 and 1 both use "ufix<32,0>". The same string
            // appears on the status values EdcUniqueHiIdentifierHigh, LTDAdvT60Fit,
            // LTDAdvValidRteSlope, LTDFbcActive, LTDFbcFrequencyLocation and STDID.
            DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            // The High and Low values sit at adjacent indices 32 and 33 but use different formats,
            // "ufix<32,0>" and "ufix<26,0>". This class exposes them as two separate accessors and
            // does not combine them.
            EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 32u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 33u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<26,0>")));
            // Index 4 is also used by LTDTime as a status value and by
            // SetInitialBsohChargeCycleCount as a command. Only the FapiParameterType keeps these
            // three apart.
            IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            LTDAdvT60Fit = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 48u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDAdvValidRteSlope = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 49u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            // LTDBatteryOk is a scalar at index 42 with "ufix<20,0>". No other format string here
            // that begins with "ufix" uses the width 20.
            LTDBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 42u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<20,0>")));
            LTDBtcAnchorConnectedTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 71u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcAnchorIdleTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 69u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcCallStramingTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 68u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcHaUcMediaStreamVolChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 67u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcMediaStreamingRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 70u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // This is one of only two formats here that begin with "fix" rather than "ufix"; the
            // other is LTDMicMatching's "fix<7,6>". Keep the prefix exact when editing, because
            // the string reaches FormatParameter as written.
            LTDE2eFreqErr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 51u, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<20,0>")));
            LTDFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 10u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 11u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDHistBer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 52u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 58u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 57u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistVcChangesExtended = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 56u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // LTDHpChanges, LTDVcChanges and LTDScChanges, at indices 1, 2 and 3, are the only
            // accessors using "ufix<14,0>". Most other LTD entries use "ufix<24,0>".
            LTDHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            LTDLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 5u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiAudioHiLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 34u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiAudioLoLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 36u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // This is the only accessor built with a FormulaParameter after its format. Taking the
            // expression "20*log10(1 - <value>)" as written, a value of 0.5 gives 20*log10(0.5),
            // about -6.02, and a value of 0 gives 0. A value of 1 gives log10(0), which has no
            // finite result, and any value above 1 puts a negative number into log10.
            LTDMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 26u, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
            LTDMiDataLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 53u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 45u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 46u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 35u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 54u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 40u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 41u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 44u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            LTDSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 55u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // LTDTime at index 4 is a vector, while LTDOverallTime at index 0 is a scalar,
            // although both use "ufix<24,0>". The format does not decide whether an accessor is
            // scalar or vector.
            LTDTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 63u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerPairingSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 47u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerRequestsFailed = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 61u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerRequestsSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 31u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamingTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 62u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            // LTDWatchdogResets at index 43 is the only accessor using "ufix<18,0>". Likewise,
            // SNDEstimatedSnr at index 27 is the only one using "ufix<21,0>".
            LTDWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 43u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<18,0>")));
            SNDClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 24u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            SNDEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 27u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<21,0>")));
            SNDLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 25u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            // SNDMobilityClass is a scalar at index 21, while LTDMobilityClass (index 35) and
            // STDMobilityClass (index 15) are vectors. Its "ufix<3,0>" is the narrowest format
            // here and is shared only with STDHp and STDMobilityClass.
            SNDMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 21u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            // The three SNDRegionBeam values at indices 37, 38 and 39 are the only accessors using
            // "ufix<5,4>". Every accessor in the SND group is a scalar
            // ReadOnlyNumberParameterAccessor.
            SNDRegionBeamConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 37u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            SNDRegionBeamFrontal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 38u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            SNDRegionBeamLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 39u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            SNDStepCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 50u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            SNDWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 22u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            // Within the STD group, STDID, STDLatest, STDLatestCalculatedMinute and STDNumber are
            // scalars, and the other seven are vectors. STDStepCounter here is a vector at index
            // 7, while SNDStepCounter is a scalar at index 50.
            STDClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 18u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 14u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            STDID = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 6u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            STDLatest = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 12u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDLatestCalculatedMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 9u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            STDLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 19u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            STDMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 15u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            STDNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 13u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            STDOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 17u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            STDStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 7u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 16u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            // UniquePatientId is the only client input built as a vector accessor, at index 5 with
            // "ufix<8,0>". The other five inputs are either step accessors or scalar number
            // accessors.
            UniquePatientId = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 5u, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            // Commands use FapiParameterType.Command with indices 0 through 5, each used once.
            // They are the only accessors built without a format, step table or formula, so the
            // FapiRequestParameterAccessor here receives just the request and the ID.
            LTDReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.Command)));
            PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.Command)));
            // Command index 4 and the status value BsohInitialBatteryCycleCount at index 8 are
            // separate IDs. The status value has its own "ufix<12,0>" format, while this command
            // has no format at all.
            SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.Command)));
            STDReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.Command)));
            UpdateSTD = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.Command)));
            UpdateSTDCurrent = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 5u, FapiParameterType.Command)));
        }
        /// <summary>
        /// All properties below are get-only auto-properties assigned only in the constructor, so
        /// an instance keeps the same accessors for its whole life. Because they are virtual, a
        /// derived class can override a getter to return a different accessor. Each declared type
        /// must be assignable from the accessor class constructed for it above, or the constructor
        /// does not compile.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; }
        /// <summary>
        /// This ReadOnlyNumberParameterAccessor among the Bsoh vector properties matches the scalar
        /// class constructed for index 8. Switching either side alone breaks the assignment.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get; }
        public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; }
        public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; }
        /// <summary>
        /// The type argument DataAnalysisUsageLevelStep_17_0 appears both here and in the
        /// constructor, where its Steps table is passed. Changing the step type means changing both
        /// places.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_17_0> DataAnalysisUsageLevel { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }
        public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }
        public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }
        /// <summary>
        /// EdcUniqueHiIdentifierHigh and EdcUniqueHiIdentifierLow are exposed as two independent
        /// scalar accessors. Callers read each half through its own property.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }
        public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDAdvT60Fit { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDAdvValidRteSlope { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBatteryOk { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBtcAnchorConnectedTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBtcAnchorIdleTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBtcCallStramingTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBtcHaUcMediaStreamVolChanges { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDBtcMediaStreamingRequests { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDE2eFreqErr { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDFbcActive { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDFbcFrequencyLocation { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDHistBer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDHistogramNfc { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDHistSnrLevel { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDHistVcChangesExtended { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDHpChanges { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDLevel { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDMiAudioHiLinkActive { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDMiAudioLoLinkActive { get; }
        /// <summary>
        /// Declared as a plain ReadOnlyNumberParameterAccessor even though its constructor call
        /// adds a FormulaParameter. Callers therefore see the same type here as for values built
        /// with a format alone.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor LTDMicMatching { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDMiDataLinkActive { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDMiLinkDown { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDMiLinkRequestFail { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDMobilityClass { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDNfcRequests { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDOverallTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDRfLinkIdle { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDRfOff { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDRfReboot { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDScChanges { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDSlkRequests { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LTDTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerCount { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerPairingSuccessful { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerRequestsFailed { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerRequestsSuccessful { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamingTime { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDVcChanges { get; }
        public virtual ReadOnlyNumberParameterAccessor LTDWatchdogResets { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDClasses { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDEstimatedSnr { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDLevel { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDMobilityClass { get; }
        /// <summary>
        /// The three SNDRegionBeam properties share the scalar type and the "ufix&lt;5,4&gt;"
        /// format set up in the constructor.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamConv { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamFrontal { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDRegionBeamLateral { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDStepCounter { get; }
        public virtual ReadOnlyNumberParameterAccessor SNDWindActivity { get; }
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
        /// UniquePatientId's vector type here matches the vector accessor built for it, unlike the
        /// scalar number types of the two timestamp inputs declared above.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor UniquePatientId { get; }
        /// <summary>
        /// These six command properties follow the constructor's Command indices 0, 3, 4, 1, 2 and
        /// 5 in declaration order. Their numbers overlap the client-input and status indices and
        /// are told apart only by FapiParameterType.Command.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor LTDReset { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor STDReset { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor UpdateSTD { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor UpdateSTDCurrent { get; }
    }
}
