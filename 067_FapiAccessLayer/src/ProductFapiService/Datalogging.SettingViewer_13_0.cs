/*
 * Builds a read-only view of one service's parameters. The ImplementsService attribute ties the
 * class to service ID 7, version 13.0, and every NumericFapiParameterID built here also starts
 * with 7. The constructor wraps the same fapiRequest once per parameter in a
 * FapiRequestParameterAccessor keyed by ID and FapiParameterType. It then wraps that in a
 * read-only number, number-vector, step or command accessor and stores it in a get-only property.
 * A parameter is identified by its index together with its type, because the same index recurs
 * across ClientInput, ClientOutputStatus and Command.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging: FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "13.0", IsReleased = true)]
        public partial class SettingViewer_13_0 : FapiSettingViewer
        {
            /// <summary>
            /// Passes the two arguments to FapiSettingViewer in the reverse order from this
            /// constructor's own signature, fapiRequest first. The same fapiRequest instance then
            /// goes to every FapiRequestParameterAccessor below. Apart from the base call,
            /// unknownStepCallback reaches only the three step accessors: DataAnalysisUsageLevel,
            /// DataLoggingEnable and IsLoggedDataModifiedByProgramHandling.
            /// </summary>
            public SettingViewer_13_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // The pattern used by every accessor: NumericFapiParameterID(7, 68,
                // ClientOutputStatus) names the parameter, FormatParameter supplies its format
                // string, FapiRequestParameterAccessor binds both to the shared request, and the
                // outer wrapper decides the shape. Replacing ReadOnlyNumberVectorParameterAccessor
                // with ReadOnlyNumberParameterAccessor would expose a single number instead of a
                // vector.
                BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // Changing a format string changes only what the accessor is given as the value
                // format, not which parameter it addresses; the ID alone selects the parameter.
                BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // The Bsoh error counters at indices 60 to 63 and BsohLastCycleCount at 59 use the
                // scalar wrapper. Measurement-style Bsoh parameters such as capacity, temperature
                // and voltage use the vector wrapper.
                BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // Index 75 lies outside the contiguous 59 to 72 block that holds all the other
                // Bsoh parameters, so a Bsoh index cannot be inferred from its neighbours.
                BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // ufix<15,0> is used by no other parameter in this constructor. Here, as
                // elsewhere, the constructor fixes only the element format and wrapper, not an
                // element count.
                BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<15,0>")));
                BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // Step parameters take the static Steps set of their step type in place of a
                // FormatParameter, and their read-only step accessor also receives
                // unknownStepCallback. Index 3 here is ClientInput, while index 3 also names
                // DataLoggingScChanges as ClientOutputStatus and PmicBsohReset as Command.
                DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), (DataAnalysisUsageLevelStep_13_0.Steps)), unknownStepCallback);
                // Both advanced fields, at 88 and 87, are built with ufix<32,0> and no
                // FormulaParameter. Nothing in this constructor applies the q-format scaling named
                // in their property documentation.
                DataLoggingAdvT60Fit = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 88, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                DataLoggingAdvValidRteSlope = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 87, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // Every counter named Requests (at 48 to 52, 54, 55, 84 and 85) is a scalar with
                // ufix<24,0>.
                DataLoggingAshaRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 84, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<20,0>")));
                // This format and DataLoggingMicMatching's fix<7,6> are the only two written as
                // fix rather than ufix.
                DataLoggingE2eFreqErr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 83, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<20,0>")));
                // Index 0 occurs three times: here as ClientInput, as DataLoggingOverallTime under
                // ClientOutputStatus, and as DataLoggingReset under Command.
                // OnOffLowercaseStep.Steps supplies the step set for this accessor.
                DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), (OnOffLowercaseStep.Steps)), unknownStepCallback);
                // A scalar with ufix<32,0>, whereas DataLoggingFbcFrequencyLocation at index 11
                // uses the vector wrapper with the same format.
                DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                DataLoggingHeadsetModeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 85, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingHistBer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 82, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingHistVcChangesExtended = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Index 1 as ClientOutputStatus; the same index is DataLoggingResetTimestamp as
                // ClientInput and FitDataReset as Command.
                DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Of the IntelliZoom parameters only this one, at index 9, is a vector; Left (7),
                // Right (8) and Back (34) are scalars, and all four use ufix<24,0>.
                DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // Index 5 here is ClientOutputStatus; as ClientInput it is UniquePatientId and as
                // Command it is UpdateFitPacketCurrent.
                DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // MiAudioHiLinkActive (79), MiAudioLoLinkActive (80) and MiDataLinkActive (81) are
                // consecutive scalar ufix<24,0> parameters, separate from the Mi link fields at 45
                // and 46.
                DataLoggingMiAudioHiLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingMiAudioLoLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 80, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // This is the only accessor given a FormulaParameter, combining fix<7,6> with
                // 20*log10(1 - <value>). A value of 0 gives 20*log10(1) = 0, 0.5 gives
                // 20*log10(0.5) ≈ -6.02, and 0.9 gives 20*log10(0.1) = -20.
                DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
                DataLoggingMiDataLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 81, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // This vector uses ufix<24,0> elements, while FitPacketMobilityClass and
                // SnapshotMobilityClass use ufix<3,0>.
                DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Index 0 as ClientOutputStatus, distinct from DataLoggingEnable and
                // DataLoggingReset, which use index 0 under other types.
                DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ClientInput parameters 2 (here) and 1 (the next line) use the same plain number
                // accessor as the status counters. Beyond the FapiParameterType in the ID, this
                // viewer treats inputs and outputs the same way.
                DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                // Indices 40 to 46 mix RF, battery, watchdog and Mi link fields. Each is a scalar,
                // and each uses ufix<24,0> except DataLoggingBatteryOk (ufix<20,0>) and
                // DataLoggingWatchdogResets (ufix<18,0>).
                DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The Sbc parameters come in plain and Rear pairs with matching formats but
                // unrelated indices. The error flag counts are at 77 and 89 (ufix<10,0>), the
                // error flag times at 91 and 36 (vectors of ufix<24,0>), and the fault counts at
                // 78 and 90 (ufix<14,0>).
                DataLoggingSbcErrorFlagCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                DataLoggingSbcErrorFlagCountRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 89, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                DataLoggingSbcErrorFlagTimes = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 91, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingSbcErrorFlagTimesRear = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingSbcFaultCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                DataLoggingSbcFaultCountRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 90, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                // Index 3 as ClientOutputStatus. The change counters at indices 1, 2, 3 and 47 all
                // share ufix<14,0>.
                DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Index 4 as ClientOutputStatus, read as a vector. Index 4 is also
                // IsLoggedDataModifiedByProgramHandling as ClientInput and
                // SetInitialBsohChargeCycleCount as Command.
                DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Index 2 as ClientOutputStatus; as ClientInput it is DataLoggingReadOutTimestamp
                // and as Command it is UpdateFitPacket.
                DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                // ufix<18,0> appears only here.
                DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<18,0>")));
                // The High half (32, ufix<32,0>) and the Low half (33, ufix<26,0>) are read
                // through two independent accessors; nothing in this class joins them into one
                // value.
                EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<26,0>")));
                // Apart from FitPacketNumber (13) and FitPacketID (92), which are scalars, the
                // FitPacket parameters use the vector wrapper. Their Snapshot counterparts are
                // scalars with the same formats; for example, FitPacketHp at 14 and SnapshotHp at
                // 20 are both ufix<3,0>, and FitPacketLevels at 19 and SnapshotLevel at 25 are
                // both ufix<16,0>.
                FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                // Index 92 is the highest ClientOutputStatus index in this constructor.
                FitPacketID = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 92, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                FitPacketStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // The third and last step accessor, at index 4 as ClientInput, with its step set
                // taken from YesNoStep.Steps.
                IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), (YesNoStep.Steps)), unknownStepCallback);
                // LatestFitPacket (12) is a scalar with ufix<24,0>, next to FitPacketNumber (13),
                // which uses ufix<8,0>.
                LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Every Snapshot parameter (at 20 to 31, 37 to 39 and 86) is a scalar, so a
                // Snapshot field yields one value where its FitPacket counterpart yields a vector.
                SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ufix<10,0> is shared only with DataLoggingSbcErrorFlagCount and
                // DataLoggingSbcErrorFlagCountRear.
                SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                // ufix<21,0> appears only here.
                SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<21,0>")));
                SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                // ufix<12,12>, the three region-beam ufix<5,4> formats and fix<7,6> are the only
                // formats in this constructor whose second number is not 0.
                SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,12>")));
                SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                SnapshotRegionBeamConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                SnapshotRegionBeamFrontal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                SnapshotRegionBeamLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                SnapshotStepCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 86, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ufix<5,0> is used only by this parameter.
                SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // This is the only ClientInput parameter exposed as a vector, with ufix<8,0>
                // elements.
                UniquePatientId = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Command accessors get no FormatParameter and no callback. The six commands use
                // indices 0 to 5 but are assigned in the order 0, 1, 3, 4, 2, 5, so match a
                // command by its index rather than its position.
                DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
                FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
                PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
                SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));
                UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
                // This is the final assignment. Each property declared below gets exactly one
                // accessor in this constructor and, being get-only, cannot be replaced after
                // construction.
                UpdateFitPacketCurrent = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.Command)));
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohCellCapacity.
            /// The cell capacity measured at last fw cycle.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity
            {
                // Get-only and virtual: it is assigned only in the constructor (index 68, vector
                // of ufix<16,0>), and a subclass may override the getter to return a different
                // accessor.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohChargeCurrent.
            /// Mean value of PMIC charging current during last charging.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent
            {
                // Index 71, a vector of ufix<8,0>, the narrowest Bsoh element format after
                // BsohMemo's ufix<4,0>.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohChargingCycle.
            /// Charging Cycles referring to amount of charged electricity of a cell of 3A/1h since last clear.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle
            {
                // Index 64, a vector of ufix<12,0>, the format shared by most Bsoh parameters.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohConnectionErrorCount.
            /// Updated when connection problems appeared.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount
            {
                // Index 61, read as a single ufix<12,0> number rather than a vector.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohFwCycleCount.
            /// Firmware Cycles since last clear.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount
            {
                // Index 72, the top of the contiguous Bsoh block, read as a vector of ufix<12,0>.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohInitialBatteryCycleCount.
            /// Charging cycle count loaded from EEPROM on Processor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount
            {
                // Index 75, a single ufix<12,0> number and the one Bsoh ID outside 59 to 72.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohLastCycleCount.
            /// Wearing time of battery since last clear.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount
            {
                // Index 59, the lowest Bsoh index, read as a single ufix<12,0> number.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohMemo.
            /// Storing pointer information of best cell capacity.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo
            {
                // Index 67, a vector of ufix<4,0>, the smallest Bsoh element width.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohPmicErrorCount.
            /// Updated when PMIC problems appeared.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount
            {
                // Index 60, a scalar ufix<12,0>, the same shape as the other Bsoh error counters
                // at 61 to 63.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohRiskErrorCount.
            /// Counter for critical errors that block the charging.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount
            {
                // Index 62, read as a single ufix<12,0> number like the neighbouring error
                // counters.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohStatusFlags.
            /// Different status flags.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags
            {
                // Index 66, a vector whose elements use ufix<15,0>, a format no other parameter
                // here uses.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohTemperature.
            /// Mean temperature values of BSOH which includes temperatures before charging, during charging and after charging.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature
            {
                // Index 65, a vector of ufix<12,0>. This class fixes only the element format, not
                // how many elements there are or in what order.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohTemperatureErrorCount.
            /// Updated when temperature problems appeared.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount
            {
                // Index 63, a scalar ufix<12,0>, the last of the four Bsoh error counters.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohVoltageAfterCharge.
            /// Mean value of VBAT after charging and open voltage.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge
            {
                // Index 70, a vector of ufix<12,0>, with the same format and wrapper as
                // BsohVoltageBeforeCharge at 69.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter BsohVoltageBeforeCharge.
            /// Mean value of VBAT before charging.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge
            {
                // Index 69, a vector of ufix<12,0>, paired with BsohVoltageAfterCharge at 70.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataAnalysisUsageLevel.
            /// Usage level.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_13_0> DataAnalysisUsageLevel
            {
                // Index 3 of type ClientInput, so it does not collide with DataLoggingScChanges
                // (3, ClientOutputStatus). Its values are read as DataAnalysisUsageLevelStep_13_0
                // steps.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingAdvT60Fit.
            /// Returns the advanced T60 fitting parameter.
            /// [0] : corner frequency in Hz [q_13.0] 
            /// [1] : corner gain [dB] [q_3.28] 
            /// [2] : low frequency gain [dB] [q_3.28] 
            /// [3] : low cut max reduction [dB] [q_3.28]
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingAdvT60Fit
            {
                // Index 88, a vector of ufix<32,0>, built in the constructor without any formula.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingAdvValidRteSlope.
            /// Returns the advanced valid real time estimate slope.
            /// [q_3.28][dB/s]
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingAdvValidRteSlope
            {
                // Index 87, a vector accessor with ufix<32,0> elements, like DataLoggingAdvT60Fit.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingAshaRequests.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingAshaRequests
            {
                // Index 84, a scalar ufix<24,0>, the same format as the other request counters
                // such as DataLoggingHeadsetModeRequests at 85.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingBatteryOk.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk
            {
                // Index 42, a scalar with ufix<20,0>, a format no other ufix parameter here uses.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingE2eFreqErr.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingE2eFreqErr
            {
                // Index 83, a scalar and the only parameter whose format is fix with a second
                // number of 0.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingEnable.
            /// Enable/Disable the data logging function.
            /// 0=disable data logging
            /// 1=enable data logging
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable
            {
                // Index 0 of type ClientInput, read through the OnOffLowercaseStep step accessor
                // rather than as a number.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingFbcActive.
            /// Timestamps of entering of FBC.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive
            {
                // Index 10, read as a single ufix<32,0> number.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingFbcFrequencyLocation.
            /// Feedback locations of FBC.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation
            {
                // Index 11, a vector of ufix<32,0>, next to the scalar DataLoggingFbcActive at 10.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingHeadsetModeRequests.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingHeadsetModeRequests
            {
                // Index 85, a scalar ufix<24,0> request counter.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingHistBer.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistBer
            {
                // Index 82, a vector of ufix<24,0>.
                get;
            }
            /// <summary>
            /// Returns an accessor to the parameter DataLoggingHistogramNfc.
            /// Histogram of the last 12 seconds of NFC value recorded with 1Hz.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc
            {
                // Index 58, a vector of ufix<24,0>, the same element format as
                // DataLoggingHistSnrLevel (57) and DataLoggingHistVcChangesExtended (56).
                get;
            }
        }
    }
}
