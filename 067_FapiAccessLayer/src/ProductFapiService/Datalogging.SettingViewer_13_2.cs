/*
 * Exposes the parameters of service 7 ("Datalogging", version 13.2 per the ImplementsService
 * attribute) as accessor properties over a single FapiRequest. The constructor receives that
 * request and an IUnknownStepCallback and hands both to FapiSettingViewer, swapping their order to
 * match the base signature. It then wraps the same request in one FapiRequestParameterAccessor per
 * parameter, keyed by service 7, a parameter number and a FapiParameterType. Each wrapper goes
 * into a typed accessor: number or number-vector accessors get a format string, step accessors get
 * a step table and the callback, and command accessors get the ID alone. The properties are
 * get-only, so this constructor is the only place they are set, and every accessor shares the one
 * request object.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using System;

    /// <summary>
    /// Datalogging
    /// </summary>
    public partial class Datalogging : ProductFapiConfiguration.Datalogging
    {
        /// <summary>
        /// 13.2
        /// </summary>
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "13.2", IsReleased = true)]
        public partial class SettingViewer_13_2 : FapiSettingViewer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_13_2"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The unknown step callback.</param>
            /// <param name="fapiRequest">The FAPI request.</param>
            public SettingViewer_13_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The first argument of every NumericFapiParameterID in this constructor is 7, the
                // same ID the ImplementsService attribute declares. The second argument is the
                // parameter number and the third is its kind. Output status numbers here run from
                // 0 to 95, each used once, while client input and command numbers each run from 0
                // to 5. A number therefore identifies a parameter only together with its
                // FapiParameterType.
                this.BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // The accessor class built on each line has to fit the type its property declares.
                // BsohChargeCurrent is built as a number vector, and BsohConnectionErrorCount
                // below is built as a scalar, because their properties are declared that way.
                this.BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Assignments follow the property names, roughly alphabetical, rather than the
                // parameter numbers; here 64 comes after 71 and 68. When adding a parameter, check
                // its number against the whole list, because gaps and reuse cannot be seen from
                // the neighbouring lines.
                this.BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // The same format string, ufix<12,0>, appears on both scalar and vector accessors
                // in this constructor. The scalar-or-vector choice is therefore carried by the
                // accessor class alone, not by the format.
                this.BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // The Bsoh outputs occupy numbers 59 to 72, plus 75 for this one. Numbers 73 and
                // 74 in between belong to DataLoggingMicMatching and DataLoggingLatestFitMinute.
                this.BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                this.BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<15,0>")));
                this.BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // Client input (7, 3) is read through a step accessor. In place of a
                // FormatParameter, the request accessor gets the step table
                // DataAnalysisUsageLevelStep_13_2.Steps, and the step accessor gets
                // unknownStepCallback. The step type is reached through
                // ProductFapiConfiguration.Datalogging, the base of the outer class, which shares
                // the name Datalogging with it. The number (7, 3) is reused by
                // DataLoggingScChanges as output status and by PmicBsohReset as a command.
                this.DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_13_2.Steps), unknownStepCallback);
                this.DataLoggingAdvT60Fit = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 88, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.DataLoggingAdvValidRteSlope = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 87, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.DataLoggingAshaRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 84, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<20,0>")));
                // This is one of two format strings here that begin with fix rather than ufix; the
                // other is DataLoggingMicMatching. The string is given per parameter and does not
                // follow from the accessor or property type, so a format copied from a
                // neighbouring line would change how this value is described.
                this.DataLoggingE2eFreqErr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 83, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<20,0>")));
                // The pair (7, 0) is used three times in this constructor: as client input here,
                // as output status for DataLoggingOverallTime, and as a command for
                // DataLoggingReset. Only the FapiParameterType argument tells the three apart.
                // Like the other two step accessors, this one takes a Steps table and
                // unknownStepCallback.
                this.DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                this.DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.DataLoggingHeadsetModeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 85, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // All four histogram accessors are number vectors: HistVcChangesExtended is 56,
                // HistSnrLevel 57, HistogramNfc 58 and HistBer 82.
                this.DataLoggingHistBer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 82, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingHistVcChangesExtended = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The pair (7, 1) also names DataLoggingResetTimestamp as client input and
                // FitDataReset as a command. Changing the type argument on this line would
                // therefore silently retarget the accessor rather than fail.
                this.DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                // The IntelliZoom outputs are split apart: Left is 7, Right 8, Step 9 (the only
                // vector of the four) and Back 34.
                this.DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // The pair (7, 5) is shared with UniquePatientId as client input and
                // UpdateFitPacketCurrent as a command. As output status it is this number vector.
                this.DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingMiAudioHiLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingMiAudioLoLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 80, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // This is the only accessor here that receives a FormulaParameter in addition to a
                // format. The expression 20*log10(1 - <value>) is the usual decibel form of an
                // amplitude ratio. For a value of 0.5 it gives 20*log10(0.5) ≈ -6.02, and for 0 it
                // gives 0. It is undefined once the value reaches 1, where 1 - <value> is no
                // longer positive.
                this.DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
                this.DataLoggingMiDataLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 81, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // MiLinkDown (45) and MiLinkRequestFail (46) are numbered far from the three
                // MiAudio and MiData link counters at 79 to 81 above.
                this.DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ReadOutTimestamp and ResetTimestamp are client inputs (numbers 2 and 1), unlike
                // the output status counters around them. Changing their FapiParameterType to
                // ClientOutputStatus would point them at DataLoggingVcChanges (2) and
                // DataLoggingHpChanges (1) instead.
                this.DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                this.DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                this.DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The front and Rear pairs follow no common numbering. SbcErrorFlagCount is 77 and
                // its Rear twin 89, while SbcErrorFlagTimes is 91 but its Rear twin 36. Read each
                // number from its own line rather than inferring it from its partner.
                this.DataLoggingSbcErrorFlagCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                this.DataLoggingSbcErrorFlagCountRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 89, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                this.DataLoggingSbcErrorFlagTimes = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 91, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingSbcErrorFlagTimesRear = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // SbcFaultCount (78) and its Rear twin (90) share the format ufix<14,0>. As
                // scalars they sit apart from the two error-flag time vectors.
                this.DataLoggingSbcFaultCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                this.DataLoggingSbcFaultCountRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 90, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                this.DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                this.DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The pair (7, 4) appears here as an output status vector, as client input for
                // IsLoggedDataModifiedByProgramHandling, and as the SetInitialBsohChargeCycleCount
                // command.
                this.DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                this.DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<14,0>")));
                this.DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<18,0>")));
                // The High (32) and Low (33) identifier halves are separate parameters with
                // different formats, ufix<32,0> and ufix<26,0>. Each accessor reads its half on
                // its own; nothing in this constructor combines them.
                this.EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<26,0>")));
                this.FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                // FitPacketID is number 92, far from FitPacketNumber (13) and the other FitPacket
                // fields at 14 to 19. FitPacketStepCounter is also out of that range, at 76.
                this.FitPacketID = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 92, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                this.FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                this.FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                this.FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                this.FitPacketStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // This is the last of the three step accessors. Like DataAnalysisUsageLevel and
                // DataLoggingEnable, it takes a Steps table in place of a format and receives
                // unknownStepCallback. Outside these three, the callback is passed only to the
                // base constructor.
                this.IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                this.LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.LTDPmicStuckCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 93, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Every Snapshot accessor below is scalar, while most FitPacket counterparts are
                // vectors with the same format. For example, SnapshotHp and FitPacketHp both use
                // ufix<3,0>, as do SnapshotMobilityClass and FitPacketMobilityClass. The accessor
                // class alone separates the two kinds.
                this.SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<10,0>")));
                this.SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<21,0>")));
                this.SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                this.SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                this.SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                // This entry, the three SnapshotRegionBeam entries and the two
                // SNDRegionBeamLinkStatus entries are, with DataLoggingMicMatching, the only
                // formats here whose second argument is nonzero. Each string is passed to
                // FormatParameter as written.
                this.SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,12>")));
                this.SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                this.SnapshotRegionBeamConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                this.SnapshotRegionBeamFrontal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                this.SnapshotRegionBeamLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,4>")));
                this.SnapshotStepCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 86, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                this.SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // SNDRegionBeamLinkStatusLis (95) and SNDRegionBeamLinkStatusSca (94) close the
                // output status range that starts at 0. A new output status parameter would need a
                // number not already used in this list.
                this.SNDRegionBeamLinkStatusLis = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 95, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,4>")));
                this.SNDRegionBeamLinkStatusSca = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 94, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,4>")));
                // This is the only client input read as a number vector. The other five inputs are
                // three step accessors and two scalar timestamps.
                this.UniquePatientId = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Commands are built from the parameter ID alone, with no format, step table or
                // callback. Their numbers 0 to 5 overlap the input and output numbers: (7, 0) as a
                // command is DataLoggingReset, while as output status it is
                // DataLoggingOverallTime.
                this.DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
                this.FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
                // Command numbers are not in list order. PmicBsohReset is 3,
                // SetInitialBsohChargeCycleCount is 4, and UpdateFitPacket, assigned after both,
                // is 2.
                this.PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
                this.SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));
                this.UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
                // This is the last assignment. The properties declared after the constructor are
                // get-only, so a property added there must also be assigned in this constructor,
                // or it stays null for the object's lifetime.
                this.UpdateFitPacketCurrent = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.Command)));
            }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohCellCapacity'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohChargeCurrent'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohChargingCycle'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohConnectionErrorCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohFwCycleCount'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohInitialBatteryCycleCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohLastCycleCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohMemo'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohPmicErrorCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohRiskErrorCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohStatusFlags'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohTemperature'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohTemperatureErrorCount'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohVoltageAfterCharge'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'BsohVoltageBeforeCharge'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; }
            /// <summary>
            /// Gets the client input parameter accessor of 'DataAnalysisUsageLevel'.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_13_2> DataAnalysisUsageLevel { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'DataLoggingAdvT60Fit'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingAdvT60Fit { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'DataLoggingAdvValidRteSlope'.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingAdvValidRteSlope { get; }
            /// <summary>
            /// Gets the client output status parameter accessor of 'DataLoggingAshaRequests'.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingAshaRequests { get; }
        }
    }
}
