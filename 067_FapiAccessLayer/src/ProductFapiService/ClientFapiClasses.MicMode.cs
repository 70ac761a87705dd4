/*
 * Builds read and write requests for the values of service 20 at version 10.0. Each method passes
 * a fixed set of numeric arguments and a FapiParameterType to RequestBuilder, then returns the
 * same instance, so a caller can chain several reads and writes on one object. Getters call
 * ReadScalar, ReadVector or ReadVectorElement. Setters call the matching Write method with a typed
 * Step, with doubles plus a format string, or with raw uints. The class keeps no state of its own,
 * so RequestBuilder receives the calls in the order they are chained.
 */
#nullable restore

namespace FapiAccessLayer.ProductFapiService;

public partial class MicMode : ProductFapiConfiguration.MicMode
{
    /* ====================
     * Version 10.0
     * ==================*/
    [ImplementsService(Name = "MicMode", ID = 20, Version = "10.0", IsReleased = false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public partial class Communication_10_0 : FapiRequestGenerator
    {
        #region Read

        /// <summary>
        /// Every ClientOutput value in this class has a getter but no setter. The first argument,
        /// 20, in this and every other call matches the ID in the ImplementsService attribute. Keep
        /// that value the same if the class is changed.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicReplaceAdaptiveDirMicWithStaticDirMic(int program)
        {
            RequestBuilder.ReadScalar(20, 23, 1, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        /// The arguments (20, 14, 1) are also used by GetOmniModeForMeasurement, which passes
        /// FapiParameterType.ProductInput and no program. Only the parameter type keeps these two
        /// reads apart, so changing it here would make this read the other value.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic(int program)
        {
            RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        /// This whole-vector read sends no program argument, unlike the static-directivity read
        /// further down, which has the same shape but passes a program.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicSpatialOnmiAParameter()
        {
            RequestBuilder.ReadVector(20, 19, 7, 48, FapiParameterType.ClientOutput);
            return this;
        }

        /// <summary>
        /// Element overload of the read above. vectorID goes to RequestBuilder unchecked, and the
        /// trailing 48 is the same value the whole-vector read passes, so both forms agree on it.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicSpatialOnmiAParameter(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 19, 7, vectorID, 48, FapiParameterType.ClientOutput);
            return this;
        }

        /// <summary>
        /// Reads the vector for one program. It shares 7 and 48 with the spatial read above and
        /// differs in the second argument and in taking a program.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicStaticDirectivityAParameter(int program)
        {
            RequestBuilder.ReadVector(20, 16, 7, 48, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        /// Per-program element read. vectorID comes before program here, as in every element
        /// overload that takes both.
        /// </summary>
        public virtual Communication_10_0 GetDirectionalMicStaticDirectivityAParameter(uint vectorID, int program)
        {
            RequestBuilder.ReadVectorElement(20, 16, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        /// This overload and its element form are the only members of this class that use
        /// FapiParameterType.ClientOutputStatus. They pass 24 in both the second and third
        /// positions.
        /// </summary>
        public virtual Communication_10_0 GetEffectiveAParameter()
        {
            RequestBuilder.ReadVector(20, 24, 24, 48, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_10_0 GetEffectiveAParameter(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 24, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// (20, 5) is also used by the FmmMismatchFactor members, with a different third argument
        /// and ProductInput. The parameter type and width separate them.
        /// </summary>
        public virtual Communication_10_0 GetFeedbackPathMicMode(int program)
        {
            RequestBuilder.ReadScalar(20, 5, 2, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        /// The getter and SetFittingMicMode below must keep identical arguments (20, 4, 3,
        /// ClientInput), or a write would not round-trip through this read. The same triple with
        /// ClientOutput belongs to GetInputModeCurveMapping.
        /// </summary>
        public virtual Communication_10_0 GetFittingMicMode(int program)
        {
            RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetFittingMicMode(FittingMicModeStep_10_0 fittingMicMode, int program)
        {
            // Casting the typed step to Step lets the one WriteScalar overload serve every
            // enum-like setter. The program argument comes before the value, as in each
            // per-program write.
            RequestBuilder.WriteScalar(20, 4, 3, FapiParameterType.ClientInput, program, (Step)fittingMicMode);
            return this;
        }

        public virtual Communication_10_0 GetFmmLimitLower()
        {
            // ProductInput scalars such as this one are read and written without a program
            // argument.
            RequestBuilder.ReadScalar(20, 28, 3, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetFmmLimitLower(FmmLimitLowerStep_10_0 fmmLimitLower)
        {
            // Uses the same arguments as GetFmmLimitLower. Its upper counterpart differs only in
            // the second argument, 27 instead of 28.
            RequestBuilder.WriteScalar(20, 28, 3, FapiParameterType.ProductInput, (Step)fmmLimitLower);
            return this;
        }

        public virtual Communication_10_0 GetFmmLimitUpper()
        {
            RequestBuilder.ReadScalar(20, 27, 3, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetFmmLimitUpper(FmmLimitUpperStep_10_0 fmmLimitUpper)
        {
            RequestBuilder.WriteScalar(20, 27, 3, FapiParameterType.ProductInput, (Step)fmmLimitUpper);
            return this;
        }

        public virtual Communication_10_0 GetFmmMismatchFactor()
        {
            // Whole-vector read of a ProductInput value that has both formatted and raw setters
            // below.
            RequestBuilder.ReadVector(20, 5, 8, 48, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 GetFmmMismatchFactor(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetFmmMismatchFactor(IEnumerable<double> fmmMismatchFactor)
        {
            // The whole-vector write passes no 48, unlike the reads and the element writes. It
            // attaches the "ufix<8,7>" format so RequestBuilder can convert each double in the
            // sequence.
            RequestBuilder.WriteVector(20, 5, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,7>"), fmmMismatchFactor);
            return this;
        }

        public virtual Communication_10_0 SetFmmMismatchFactor(uint vectorID, double fmmMismatchFactor)
        {
            // Writes one element with the same format string as the whole-vector write, so both
            // paths convert doubles the same way.
            RequestBuilder.WriteVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<8,7>"), fmmMismatchFactor);
            return this;
        }

        public virtual Communication_10_0 SetRawFmmMismatchFactor(IEnumerable<uint> fmmMismatchFactor)
        {
            // The raw form passes the uints with no FormatParameter. The caller supplies values
            // already in the stored form.
            RequestBuilder.WriteRawVector(20, 5, 8, FapiParameterType.ProductInput, fmmMismatchFactor);
            return this;
        }

        public virtual Communication_10_0 SetRawFmmMismatchFactor(uint vectorID, uint fmmMismatchFactor)
        {
            // Raw single-element write. Apart from the value it uses the same arguments as the
            // formatted element write, including 48, but no format.
            RequestBuilder.WriteRawVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput, fmmMismatchFactor);
            return this;
        }

        public virtual Communication_10_0 GetFogFrequencyShapingIndex(int program)
        {
            // Per-program ClientOutput read. (20, 2) with width 1 and ClientInput is MicEnable.
            RequestBuilder.ReadScalar(20, 2, 2, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetGainBandsMicModeDual()
        {
            // The dual and single gain-band vectors differ only in the second argument (20 versus
            // 19). They both use 5 and 16, where the 48-length family uses 48.
            RequestBuilder.ReadVector(20, 20, 5, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 GetGainBandsMicModeDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetGainBandsMicModeDual(IEnumerable<double> gainBandsMicModeDual)
        {
            // The format "fix<5,0>" differs from the "ufix" strings used elsewhere in this class.
            // A double sent here is converted by that format before it is written.
            RequestBuilder.WriteVector(20, 20, 5, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeDual);
            return this;
        }

        public virtual Communication_10_0 SetGainBandsMicModeDual(uint vectorID, double gainBandsMicModeDual)
        {
            // Element write for the dual bands, with the same 16 as the reads and the same format
            // as the whole-vector write.
            RequestBuilder.WriteVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeDual);
            return this;
        }

        public virtual Communication_10_0 SetRawGainBandsMicModeDual(IEnumerable<uint> gainBandsMicModeDual)
        {
            // Raw whole-vector write with no format, matching the raw FmmMismatchFactor pattern.
            RequestBuilder.WriteRawVector(20, 20, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
            return this;
        }

        public virtual Communication_10_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual)
        {
            RequestBuilder.WriteRawVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeDual);
            return this;
        }

        public virtual Communication_10_0 GetGainBandsMicModeSingle()
        {
            // Same arguments as GetGainBandsMicModeDual except the second one. Swapping 19 and 20
            // would read the other vector.
            RequestBuilder.ReadVector(20, 19, 5, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 GetGainBandsMicModeSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetGainBandsMicModeSingle(IEnumerable<double> gainBandsMicModeSingle)
        {
            // Same format string as the dual-band write, so both vectors accept values in the same
            // way.
            RequestBuilder.WriteVector(20, 19, 5, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeSingle);
            return this;
        }

        public virtual Communication_10_0 SetGainBandsMicModeSingle(uint vectorID, double gainBandsMicModeSingle)
        {
            RequestBuilder.WriteVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeSingle);
            return this;
        }

        public virtual Communication_10_0 SetRawGainBandsMicModeSingle(IEnumerable<uint> gainBandsMicModeSingle)
        {
            // Raw whole-vector write for the single bands.
            RequestBuilder.WriteRawVector(20, 19, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
            return this;
        }

        public virtual Communication_10_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle)
        {
            // Raw element write for the single bands. It passes 16, as every single-band element
            // call does.
            RequestBuilder.WriteRawVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeSingle);
            return this;
        }

        public virtual Communication_10_0 GetInputModeCurveMapping(int program)
        {
            // Read-only twin of the FittingMicMode arguments. Only FapiParameterType.ClientOutput
            // distinguishes it.
            RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetMatchingRefFrequency()
        {
            // ProductInput scalar with no program.
            RequestBuilder.ReadScalar(20, 31, 2, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetMatchingRefFrequency(MatchingRefFrequencyStep_10_0 matchingRefFrequency)
        {
            // Writes with the same arguments as the read above, so the value can be checked by
            // reading it back.
            RequestBuilder.WriteScalar(20, 31, 2, FapiParameterType.ProductInput, (Step)matchingRefFrequency);
            return this;
        }

        public virtual Communication_10_0 GetMicDelayMode(int program)
        {
            // Per-program ClientInput scalar with width 2 and second argument 32, the highest
            // second argument in this class.
            RequestBuilder.ReadScalar(20, 32, 2, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetMicDelayMode(MicDelayModeStep_10_0 micDelayMode, int program)
        {
            RequestBuilder.WriteScalar(20, 32, 2, FapiParameterType.ClientInput, program, (Step)micDelayMode);
            return this;
        }

        /// <summary>
        /// (20, 2, 1) with ClientInput. The same second argument with width 2 and ClientOutput is
        /// GetFogFrequencyShapingIndex.
        /// </summary>
        public virtual Communication_10_0 GetMicEnable(int program)
        {
            RequestBuilder.ReadScalar(20, 2, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        /// <summary>
        /// OnOffLowercaseStep is shared by several per-program switches in this class, unlike the
        /// service-specific step types.
        /// </summary>
        public virtual Communication_10_0 SetMicEnable(OnOffLowercaseStep micEnable, int program)
        {
            RequestBuilder.WriteScalar(20, 2, 1, FapiParameterType.ClientInput, program, (Step)micEnable);
            return this;
        }

        public virtual Communication_10_0 GetMicFrequencyCompensationOffset()
        {
            RequestBuilder.ReadScalar(20, 30, 2, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes a service-specific step type with no program.
        /// </summary>
        public virtual Communication_10_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_10_0 micFrequencyCompensationOffset)
        {
            RequestBuilder.WriteScalar(20, 30, 2, FapiParameterType.ProductInput, (Step)micFrequencyCompensationOffset);
            return this;
        }

        public virtual Communication_10_0 GetMicGain(int program)
        {
            // Per-program read-only vector that passes 16, like the gain bands, but uses
            // ClientOutput and second argument 21.
            RequestBuilder.ReadVector(20, 21, 5, 16, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetMicGain(uint vectorID, int program)
        {
            // Element read for one program. Out-of-range vectorID values are passed through
            // unchanged.
            RequestBuilder.ReadVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetMicMeasurement(int program)
        {
            // Per-program on/off switch with a matching setter below.
            RequestBuilder.ReadScalar(20, 7, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetMicMeasurement(OnOffLowercaseStep micMeasurement, int program)
        {
            RequestBuilder.WriteScalar(20, 7, 1, FapiParameterType.ClientInput, program, (Step)micMeasurement);
            return this;
        }

        public virtual Communication_10_0 GetMicMode(int program)
        {
            // (20, 0) is also used by GetSpatialOmniConfig, but with width 1 and ProductInput.
            RequestBuilder.ReadScalar(20, 0, 5, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetMicModeAdaptive(int program)
        {
            // MicModeAdaptive, MicModeAutomatic and MicModeEnforceFlat are all width-1 per-program
            // ClientInput switches. They differ only in the second argument (9, 8, 10).
            RequestBuilder.ReadScalar(20, 9, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetMicModeAdaptive(OnOffLowercaseStep micModeAdaptive, int program)
        {
            // Writes the adaptive switch for the given program.
            RequestBuilder.WriteScalar(20, 9, 1, FapiParameterType.ClientInput, program, (Step)micModeAdaptive);
            return this;
        }

        public virtual Communication_10_0 GetMicModeAutomatic(int program)
        {
            // Reads the automatic switch. The second argument is 8.
            RequestBuilder.ReadScalar(20, 8, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetMicModeAutomatic(OnOffLowercaseStep micModeAutomatic, int program)
        {
            // Writes the automatic switch with the same arguments as its read.
            RequestBuilder.WriteScalar(20, 8, 1, FapiParameterType.ClientInput, program, (Step)micModeAutomatic);
            return this;
        }

        public virtual Communication_10_0 GetMicModeEnforceFlat(int program)
        {
            // Reads the enforce-flat switch. The second argument is 10.
            RequestBuilder.ReadScalar(20, 10, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetMicModeEnforceFlat(OnOffLowercaseStep micModeEnforceFlat, int program)
        {
            // Writes the enforce-flat switch with the same arguments as its read.
            RequestBuilder.WriteScalar(20, 10, 1, FapiParameterType.ClientInput, program, (Step)micModeEnforceFlat);
            return this;
        }

        public virtual Communication_10_0 GetMicNfcMaxchannel()
        {
            // (20, 1) with ProductInput and width 5. GetNumberOfActiveMicrophones uses the same
            // second argument with ClientOutput and width 2.
            RequestBuilder.ReadScalar(20, 1, 5, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetMicNfcMaxchannel(double micNfcMaxchannel)
        {
            // The formula "<value>-1" is applied to the double along with the "ufix<5,0>" format.
            // For example, passing 8 gives 8 - 1 = 7 before formatting.
            RequestBuilder.WriteScalar(20, 1, 5, FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>-1"), micNfcMaxchannel);
            return this;
        }

        public virtual Communication_10_0 SetRawMicNfcMaxchannel(uint micNfcMaxchannel)
        {
            // The raw form skips both the formula and the format. A caller wanting the same stored
            // result as SetMicNfcMaxchannel(8) must pass 7 here.
            RequestBuilder.WriteRawScalar(20, 1, 5, FapiParameterType.ProductInput, micNfcMaxchannel);
            return this;
        }

        public virtual Communication_10_0 GetMicrophoneDistanceIndex()
        {
            // Whole-vector read of a ProductInput vector that passes 48 and has width 6.
            RequestBuilder.ReadVector(20, 29, 6, 48, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 GetMicrophoneDistanceIndex(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(20, 29, 6, vectorID, 48, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetMicrophoneDistanceIndex(IEnumerable<MicrophoneDistanceIndexStep_10_0> microphoneDistanceIndex)
        {
            // The sequence cast to IEnumerable<Step> selects the WriteVector overload that takes
            // step values, so no FormatParameter is passed.
            RequestBuilder.WriteVector(20, 29, 6, FapiParameterType.ProductInput, (IEnumerable<Step>)microphoneDistanceIndex);
            return this;
        }

        public virtual Communication_10_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_10_0 microphoneDistanceIndex)
        {
            // Element write with a single Step cast. Unlike the whole-vector write, it passes 48.
            RequestBuilder.WriteVectorElement(20, 29, 6, vectorID, 48, FapiParameterType.ProductInput, (Step)microphoneDistanceIndex);
            return this;
        }

        public virtual Communication_10_0 GetNarrowFocusCheckboxState(int program)
        {
            // Per-program checkbox state. NarrowFocus, SpeechFocus and SideLook use consecutive
            // second arguments 16, 17 and 18.
            RequestBuilder.ReadScalar(20, 16, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetNarrowFocusCheckboxState(OnOffLowercaseStep narrowFocusCheckboxState, int program)
        {
            // Writes the narrow-focus checkbox state for one program.
            RequestBuilder.WriteScalar(20, 16, 1, FapiParameterType.ClientInput, program, (Step)narrowFocusCheckboxState);
            return this;
        }

        public virtual Communication_10_0 GetNfcNotAvailable()
        {
            // (20, 22, 1) with ProductInput. The same triple with ClientOutput and a program is
            // GetReplaceOmniByCard.
            RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetNfcNotAvailable(NfcNotAvailableStep_10_0 nfcNotAvailable)
        {
            // Writes with the same arguments as GetNfcNotAvailable.
            RequestBuilder.WriteScalar(20, 22, 1, FapiParameterType.ProductInput, (Step)nfcNotAvailable);
            return this;
        }

        public virtual Communication_10_0 GetNumberOfActiveMicrophones(int program)
        {
            // Read-only per-program value with width 2.
            RequestBuilder.ReadScalar(20, 1, 2, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetOmniModeForFitting()
        {
            // ProductInput scalar with width 2 and no program.
            RequestBuilder.ReadScalar(20, 11, 2, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetOmniModeForFitting(OmniModeForFittingStep_10_0 omniModeForFitting)
        {
            // Writes with the same arguments as GetOmniModeForFitting.
            RequestBuilder.WriteScalar(20, 11, 2, FapiParameterType.ProductInput, (Step)omniModeForFitting);
            return this;
        }

        public virtual Communication_10_0 GetOmniModeForMeasurement()
        {
            // ProductInput read that shares (20, 14, 1) with
            // GetDirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic.
            RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_10_0 omniModeForMeasurement)
        {
            // Writes the measurement omni mode with the same arguments as its read.
            RequestBuilder.WriteScalar(20, 14, 1, FapiParameterType.ProductInput, (Step)omniModeForMeasurement);
            return this;
        }

        public virtual Communication_10_0 GetOpenOptimizerEnable(int program)
        {
            // Per-program on/off switch with width 1 and second argument 6.
            RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetOpenOptimizerEnable(OnOffLowercaseStep openOptimizerEnable, int program)
        {
            // Writes the switch for the given program.
            RequestBuilder.WriteScalar(20, 6, 1, FapiParameterType.ClientInput, program, (Step)openOptimizerEnable);
            return this;
        }

        public virtual Communication_10_0 GetRecommendedAcpBasedMicDelay()
        {
            // The only ClientOutput read in this class that sends no program.
            RequestBuilder.ReadScalar(20, 25, 2, FapiParameterType.ClientOutput);
            return this;
        }

        public virtual Communication_10_0 GetReplaceOmniByCard(int program)
        {
            // Read-only per-program counterpart of the NfcNotAvailable arguments.
            RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetServiceMicMode(int program)
        {
            // Per-program ClientInput scalar, the only one in this class with width 4.
            RequestBuilder.ReadScalar(20, 13, 4, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetServiceMicMode(ServiceMicModeStep_10_0 serviceMicMode, int program)
        {
            // Writes the service mode with the same width-4 arguments as its read.
            RequestBuilder.WriteScalar(20, 13, 4, FapiParameterType.ClientInput, program, (Step)serviceMicMode);
            return this;
        }

        public virtual Communication_10_0 GetSideLookCheckboxState(int program)
        {
            // Reads the side-look checkbox state. The second argument is 18.
            RequestBuilder.ReadScalar(20, 18, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetSideLookCheckboxState(OnOffLowercaseStep sideLookCheckboxState, int program)
        {
            // Writes the side-look checkbox state for one program.
            RequestBuilder.WriteScalar(20, 18, 1, FapiParameterType.ClientInput, program, (Step)sideLookCheckboxState);
            return this;
        }

        public virtual Communication_10_0 GetSignalSource(int program)
        {
            // (20, 3) with width 2 and ClientOutput. GetSingleBinDirAvailable uses the same second
            // argument with width 1 and ClientInput.
            RequestBuilder.ReadScalar(20, 3, 2, FapiParameterType.ClientOutput, program);
            return this;
        }

        public virtual Communication_10_0 GetSingleBinDirAvailable()
        {
            // The only ClientInput value in this class read and written without a program
            // argument.
            RequestBuilder.ReadScalar(20, 3, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Communication_10_0 SetSingleBinDirAvailable(YesNoLowercaseStep singleBinDirAvailable)
        {
            // Uses YesNoLowercaseStep, as SetSuppressSpatialOmni does, rather than the on/off
            // step.
            RequestBuilder.WriteScalar(20, 3, 1, FapiParameterType.ClientInput, (Step)singleBinDirAvailable);
            return this;
        }

        public virtual Communication_10_0 GetSlkNotAvailable()
        {
            // ProductInput flag with second argument 21, one below NfcNotAvailable.
            RequestBuilder.ReadScalar(20, 21, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetSlkNotAvailable(SlkNotAvailableStep_10_0 slkNotAvailable)
        {
            // Writes with the same arguments as GetSlkNotAvailable.
            RequestBuilder.WriteScalar(20, 21, 1, FapiParameterType.ProductInput, (Step)slkNotAvailable);
            return this;
        }

        public virtual Communication_10_0 GetSpatialOmniConfig()
        {
            // Shares (20, 0) with GetMicMode but uses width 1 and ProductInput with no program.
            RequestBuilder.ReadScalar(20, 0, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_10_0 SetSpatialOmniConfig(SpatialOmniConfigStep_10_0 spatialOmniConfig)
        {
            // Writes the spatial omni configuration as a typed step.
            RequestBuilder.WriteScalar(20, 0, 1, FapiParameterType.ProductInput, (Step)spatialOmniConfig);
            return this;
        }

        public virtual Communication_10_0 GetSpeechFocusCheckboxState(int program)
        {
            // Reads the speech-focus checkbox. The second argument is 17.
            RequestBuilder.ReadScalar(20, 17, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetSpeechFocusCheckboxState(OnOffLowercaseStep speechFocusCheckboxState, int program)
        {
            // Writes the speech-focus checkbox state for one program.
            RequestBuilder.WriteScalar(20, 17, 1, FapiParameterType.ClientInput, program, (Step)speechFocusCheckboxState);
            return this;
        }

        public virtual Communication_10_0 GetSuppressSpatialOmni(int program)
        {
            // Per-program yes/no value with second argument 12.
            RequestBuilder.ReadScalar(20, 12, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        public virtual Communication_10_0 SetSuppressSpatialOmni(YesNoLowercaseStep suppressSpatialOmni, int program)
        {
            // Last write in the class. Like every method here it returns this, so it can end or
            // continue a chain.
            RequestBuilder.WriteScalar(20, 12, 1, FapiParameterType.ClientInput, program, (Step)suppressSpatialOmni);
            return this;
        }

        #endregion
    }
}
