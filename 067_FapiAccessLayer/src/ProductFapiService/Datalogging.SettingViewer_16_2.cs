#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

using System.Runtime.Versioning;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService;

#nullable enable

public partial class Datalogging : ProductFapiConfiguration.Datalogging
{
    [ImplementsService(Name = "Datalogging", ID = 7, Version = "16.2", IsReleased = true)]
    public new partial class SettingViewer_16_2 : FapiSettingViewer
    {
        /// <summary>
        /// Only the step accessors receive unknownStepCallback; numeric and command accessors get
        /// just the request. The base constructor takes the same two arguments in the opposite
        /// order, request first, so swapping them in the base call would not match its signature.
        /// Every accessor is built over the same fapiRequest instance. The first argument of every
        /// NumericFapiParameterID here is 7, the same as the ID in the ImplementsService attribute.
        /// Assignments run in alphabetical order of property name, ignoring case: first the value
        /// parameters, then the commands.
        /// </summary>
        public SettingViewer_16_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
            : base(fapiRequest, unknownStepCallback)
        {
            // A parameter is identified by the whole triple, not by its number alone. Within
            // ClientOutputStatus, this constructor uses each number from 0 to 79 exactly once.
            // ClientInput and Command each use 0 to 5. The same number therefore recurs across
            // types: 0 is DataLoggingEnable as input, LTDOverallTime as status and LTDReset as
            // command. Giving a new parameter a number already used within its own type would make
            // two properties address the same device parameter.
            BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // The outer wrapper, not the request accessor, decides whether a value is read as one
            // number or a vector. BsohInitialBatteryCycleCount uses
            // ReadOnlyNumberParameterAccessor, while BsohFwCycleCount, with the identical
            // "ufix<12,0>" format, uses the vector wrapper. Changing the wrapper here means
            // changing the declared property type below as well, or the assignment no longer
            // compiles.
            BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<15,0>")));
            BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // Status numbers follow the name order only loosely: VoltageAfterCharge is 30 and
            // VoltageBeforeCharge is 29, because lines are sorted by name.
            BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // Step parameters pass a step set instead of a format. The Steps member of the step
            // type is cast to Steps and given to the request accessor, and the typed wrapper also
            // receives unknownStepCallback. The generic argument and the type the Steps member is
            // read from must name the same step type. Otherwise the property would expose steps
            // that differ from those the request accessor was given.
            // DataAnalysisUsageLevelStep_16_2 carries the same version suffix as this class.
            DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_16_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), (Steps)DataAnalysisUsageLevelStep_16_2.Steps), unknownStepCallback);
            // Same step pattern as the line above, using OnOffLowercaseStep, which has no version
            // suffix, as ClientInput number 0.
            DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
            // Both timestamps are ClientInput numbers with format "ufix<32,0>". ReadOut is number
            // 2 and Reset is number 1, so the line order, which follows the names, does not follow
            // the numbering.
            DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            // The identifier is split across two separate status parameters, 32 for High and 33
            // for Low, and each is read on its own. Their formats differ, "ufix<32,0>" versus
            // "ufix<26,0>", so combining the two parts means respecting each part's own format.
            EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<26,0>")));
            // Yes/no step parameter at ClientInput number 4, built the same way as
            // DataAnalysisUsageLevel, with YesNoStep as both the generic argument and the step
            // set.
            IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
            LTDAdvT60Fit = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDAdvValidRteSlope = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<20,0>")));
            LTDBlePairingSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            LTDBtcAnchorConnectedTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcAnchorIdleTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcCallStramingTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcCallStreamingRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcHaUcCallStreamVolChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcHaUcMediaStreamVolChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcMediaStreamingRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcMediaStreamingTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDBtcPairingSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
            // LTDE2eFreqErr and LTDMicMatching are the only numeric formats in this constructor
            // that start with "fix" rather than "ufix".
            LTDE2eFreqErr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<20,0>")));
            LTDFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            LTDHistBer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDHistVcChangesExtended = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // The three change counters LTDHpChanges, LTDVcChanges and LTDScChanges sit at status
            // numbers 1, 2 and 3 and share the format "ufix<14,0>". They are single values, while
            // the related LTDHistVcChangesExtended at 56 is a vector.
            LTDHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            LTDLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiAudioHiLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiAudioLoLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // This is the only accessor that also gets a FormulaParameter. The formula text holds
            // a <value> placeholder. Putting 0.5 in its place gives 20*log10(0.5), about 20 ×
            // -0.301 = -6.02. Putting 0 gives 20*log10(1) = 0. Its format "fix<7,6>" is also one
            // of the few here whose second number is not 0.
            LTDMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
            LTDMiDataLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // LTDOverallTime is the single value at status number 0, whereas LTDTime further down
            // is a vector at status number 4; both use "ufix<24,0>".
            LTDOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDPmicStuckCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            LTDRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            LTDSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerPairingSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerRequestsFailed = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamerRequestsSuccessful = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDTVStreamingTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            LTDVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
            LTDWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<18,0>")));
            SNDClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            SNDEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<21,0>")));
            SNDLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            SNDMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            // Only a handful of formats have a nonzero second number: LTDMicMatching, the three
            // beam regions Conv, Frontal and Lateral with "ufix<5,4>", and the two LinkStatus
            // entries below with "ufix<4,4>". Every other format ends in ",0".
            SNDRegionBeamConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            SNDRegionBeamFrontal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            SNDRegionBeamLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
            // The two LinkStatus entries hold the highest status numbers, 79 and 78, and are
            // listed Lis before Sca by name.
            SNDRegionBeamLinkStatusLis = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,4>")));
            SNDRegionBeamLinkStatusSca = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,4>")));
            SNDStepCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            SNDWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            // Several SND and STD parameters share a stem but differ in shape. SNDClasses,
            // SNDLevel, SNDMobilityClass, SNDStepCounter and SNDWindActivity are single values.
            // STDClasses, STDLevels, STDMobilityClass, STDStepCounter and STDWindActivity are
            // vectors under their own status numbers.
            STDClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            STDID = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            STDLatest = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDLatestCalculatedMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            STDLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            STDMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
            STDNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            STDOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            STDStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            STDWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
            // UniquePatientId is the only ClientInput parameter read as a vector; the other five
            // inputs are steps or single numbers.
            UniquePatientId = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            // Command accessors take only the request accessor, with no format, step set or
            // callback. Commands have their own numbers 0 to 5, so LTDReset can share number 0
            // with DataLoggingEnable and LTDOverallTime without a clash, because the parameter
            // types differ.
            LTDReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
            PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
            // SetInitialBsohChargeCycleCount is command number 4. BsohInitialBatteryCycleCount is
            // a separate status parameter, number 8, and nothing in this class ties the two
            // together.
            SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));
            STDReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
            UpdateSTD = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
            UpdateSTDCurrent = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.Command)));
        }

        /// <summary>
        /// Each property below is virtual and get-only. Its value is set once by the matching
        /// constructor assignment, and a derived type can replace it only by overriding the getter.
        /// The declared type must stay the same as the wrapper constructed for it.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; }

        /// <summary>
        /// A single value, unlike the vector-typed Bsoh properties around it; its status number is
        /// 8.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get; }

        public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; }

        public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; }

        /// <summary>
        /// The generic step type here must be the same one used in the constructor's new expression
        /// and in its Steps cast.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_16_2> DataAnalysisUsageLevel { get; }

        /// <summary>
        /// Typed with OnOffLowercaseStep to match the step set passed for ClientInput number 0.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }

        public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }

        public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }

        /// <summary>
        /// Holds only the High part, status 32; see the Low property for the rest.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }

        public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }

        /// <summary>
        /// Typed with YesNoStep, the same step type whose Steps member is passed for ClientInput
        /// number 4.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor LTDAdvT60Fit { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor LTDAdvValidRteSlope { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBatteryOk { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBlePairingSuccessful { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcAnchorConnectedTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcAnchorIdleTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcCallStramingTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcCallStreamingRequests { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcHaUcCallStreamVolChanges { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcHaUcMediaStreamVolChanges { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcMediaStreamingRequests { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcMediaStreamingTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDBtcPairingSuccessful { get; }

        /// <summary>
        /// Signed format "fix&lt;20,0&gt;", unlike the unsigned formats of its neighbours.
        /// </summary>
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
        /// Its value comes through the formula given in the constructor, so it differs from the raw
        /// "fix&lt;7,6&gt;" reading.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor LTDMicMatching { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDMiDataLinkActive { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDMiLinkDown { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDMiLinkRequestFail { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor LTDMobilityClass { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDNfcRequests { get; }

        /// <summary>
        /// Status number 0; shares that number with a ClientInput and a Command parameter, which
        /// are told apart by type.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor LTDOverallTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDPmicStuckCount { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDRfLinkIdle { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDRfOff { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDRfReboot { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDScChanges { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDSlkRequests { get; }

        /// <summary>
        /// Vector at status number 4, not to be confused with the single LTDOverallTime at status
        /// number 0.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor LTDTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerCount { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerPairingSuccessful { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerRequestsFailed { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamerRequestsSuccessful { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDTVStreamingTime { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDVcChanges { get; }

        public virtual ReadOnlyNumberParameterAccessor LTDWatchdogResets { get; }

        /// <summary>
        /// Single value at status number 24, while the similarly named STDClasses is a vector at
        /// status number 18.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor SNDClasses { get; }
    }
}
