using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService
{
/// <inheritdoc/>
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
    /// <inheritdoc cref="FapiAccessLayer.ProductFapiConfiguration.SignalRouting"/>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "11.0", IsReleased = false)]
        public partial class Communication_11_0 : FapiRequestGenerator
        {
    /// <summary>
    /// BT0-BT1=fix<12,10>
    /// </summary>
            public virtual Communication_11_0 SetBiquadTcoilB1(double biquadTcoilB1) {
                // fix<12,10> has 12 bits with 10 fractional bits, so one step is 1/1024 (about
                // 0.000977). As signed, the range is -2.0 to 2.0 - 1/1024. The third argument, 12,
                // matches the format width.
                RequestBuilder.WriteScalar(29, 28, 12, FapiParameterType.ProductInput, new FormatParameter(@"fix<12,10>"), biquadTcoilB1);
                // Every method returns this so calls can be chained. The requests reach
                // RequestBuilder in the order of the chain.
                return this;
            }

    /// <summary>
    /// BT0-BT1=fix<12,10>
    /// </summary>
            public virtual Communication_11_0 SetRawBiquadTcoilB1(uint biquadTcoilB1) {
                // The raw overload skips the FormatParameter conversion and writes the uint as
                // given. The caller must pass the already-encoded 12-bit pattern, not the
                // coefficient value. In fix<12,10> a coefficient of 0.5 is 512, and -0.5 is 4096 -
                // 512 = 3584.
                RequestBuilder.WriteRawScalar(29, 28, 12, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }

    /// <summary>
    /// BT0-BT2=fix<12,10>
    /// </summary>
            public virtual Communication_11_0 GetBiquadTcoilB2() {
                // B2 sits at ID 27 and B1 at ID 28, so the IDs do not follow coefficient order.
                // Look up each ID by name rather than counting from a neighbour.
                RequestBuilder.ReadScalar(29, 27, 12, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// BT0-BT2=fix<12,10>
    /// </summary>
            public virtual Communication_11_0 SetBiquadTcoilB2(double biquadTcoilB2) {
                RequestBuilder.WriteScalar(29, 27, 12, FapiParameterType.ProductInput, new FormatParameter(@"fix<12,10>"), biquadTcoilB2);
                return this;
            }

    /// <summary>
    /// BT0-BT2=fix<12,10>
    /// </summary>
            public virtual Communication_11_0 SetRawBiquadTcoilB2(uint biquadTcoilB2) {
                RequestBuilder.WriteRawScalar(29, 27, 12, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }

    /// <summary>
    /// Global enable for T-coil path AUX notches, Biquad per path for IN channels, Delay FB for OUT
    /// </summary>
            public virtual Communication_11_0 GetBiquadTcoilGlobalEnable() {
                // ID 17 is also used by GetRearSignalEnabled, under ClientOutput. This one is a
                // ProductInput, so changing the type here would address a different parameter.
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Global enable for T-coil path AUX notches, Biquad per path for IN channels, Delay FB for OUT
    /// </summary>
            public virtual Communication_11_0 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable) {
                // Step arguments are written without a FormatParameter, so their encoding comes
                // from the step type itself. The field is 1 bit wide.
                RequestBuilder.WriteScalar(29, 17, 1, FapiParameterType.ProductInput, biquadTcoilGlobalEnable);
                return this;
            }

    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 GetBiquadTcoilScalingIn() {
                RequestBuilder.ReadScalar(29, 30, 4, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn) {
                // ufix<4,0> is an unsigned 4-bit integer, so valid values are 0 to 15 and there is
                // no fractional part. The width argument 4 matches the format.
                RequestBuilder.WriteScalar(29, 30, 4, FapiParameterType.ProductInput, new FormatParameter(@"ufix<4,0>"), biquadTcoilScalingIn);
                return this;
            }

    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn) {
                // Raw write of the 4-bit value. Here the encoded pattern equals the number itself,
                // because the format has no sign and no fraction.
                RequestBuilder.WriteRawScalar(29, 30, 4, FapiParameterType.ProductInput, biquadTcoilScalingIn);
                return this;
            }

    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 GetBiquadTcoilScalingOut() {
                RequestBuilder.ReadScalar(29, 31, 4, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut) {
                RequestBuilder.WriteScalar(29, 31, 4, FapiParameterType.ProductInput, new FormatParameter(@"ufix<4,0>"), biquadTcoilScalingOut);
                return this;
            }

    /// <summary>
    /// ufix<4,0>
    /// </summary>
            public virtual Communication_11_0 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut) {
                RequestBuilder.WriteRawScalar(29, 31, 4, FapiParameterType.ProductInput, biquadTcoilScalingOut);
                return this;
            }

    /// <summary>
    /// T-coil biquad coefficients A1 (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicA1() {
                // ClientOutput parameters in this class are only read; no setter exists for them.
                // The summary calls this the combination for all program IDs, so unlike the
                // per-program reads it takes no program argument.
                RequestBuilder.ReadScalar(29, 6, 12, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad coefficients A2 (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicA2() {
                RequestBuilder.ReadScalar(29, 5, 12, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad coefficients B0 (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicB0() {
                RequestBuilder.ReadScalar(29, 9, 12, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad coefficients B1 (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicB1() {
                RequestBuilder.ReadScalar(29, 8, 12, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad coefficients B2 (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicB2() {
                RequestBuilder.ReadScalar(29, 7, 12, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad input scaling for current program ID
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicScalingIn() {
                // Input scaling is read here as a 4-bit ClientOutput value. The writable
                // counterpart is SetBiquadTcoilScalingIn, a ProductInput at ID 30.
                RequestBuilder.ReadScalar(29, 10, 4, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// T-coil biquad output scaling for current program ID
    /// </summary>
            public virtual Communication_11_0 GetConfiguredBiquadMicScalingOut() {
                RequestBuilder.ReadScalar(29, 11, 4, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// Get the front mic input selection
    /// </summary>
            public virtual Communication_11_0 GetFrontMicInput() {
                RequestBuilder.ReadScalar(29, 39, 3, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Set the front mic input selection
    /// </summary>
            public virtual Communication_11_0 SetFrontMicInput(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.FrontMicInputStep_11_0 frontMicInput) {
                RequestBuilder.WriteScalar(29, 39, 3, FapiParameterType.ProductInput, frontMicInput);
                return this;
            }

    /// <summary>
    /// T-coil FELIX gain (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 GetGainConfigurationTcoil(int program) {
                // Parameter ID 10 here is a ClientInput parameter and is keyed per program.
                // GetConfiguredBiquadMicScalingIn also uses ID 10, but under ClientOutput. An ID
                // only names a parameter together with its FapiParameterType, so never copy an ID
                // without its type.
                RequestBuilder.ReadScalar(29, 10, 8, FapiParameterType.ClientInput, program);
                return this;
            }
    
    /// <summary>
    /// T-coil FELIX gain (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 SetGainConfigurationTcoil(double gainConfigurationTcoil , int program) {
                // The method takes (value, program), but RequestBuilder takes program before the
                // value. Keep that order if the call is edited, because both are numeric and
                // swapping them still compiles. The value is encoded as fix<8,0>, a whole number
                // that, as signed 8 bits, runs from -128 to 127.
                RequestBuilder.WriteScalar(29, 10, 8, FapiParameterType.ClientInput, new FormatParameter(@"fix<8,0>"), program, gainConfigurationTcoil);
            return this;
            }

    /// <summary>
    /// T-coil FELIX gain (combination for all program IDs)
    /// </summary>
            public virtual Communication_11_0 SetRawGainConfigurationTcoil(uint gainConfigurationTcoil, int program) {
                RequestBuilder.WriteRawScalar(29, 10, 8, FapiParameterType.ClientInput, program, gainConfigurationTcoil);
                return this;
            }

            /// <summary>
    /// 0: Non-inverted (RHS), 1: Inverted (LHS)
    /// </summary>
            public virtual Communication_11_0 GetInvertAdcMicRouting() {
                RequestBuilder.ReadScalar(29, 35, 1, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// 0: Non-inverted (RHS), 1: Inverted (LHS)
    /// </summary>
            public virtual Communication_11_0 SetInvertAdcMicRouting(YesNoLowercaseStep invertAdcMicRouting) {
                // 1 bit: 0 keeps the ADC mic routing non-inverted and 1 inverts it. Here
                // YesNoLowercaseStep carries that bit.
                RequestBuilder.WriteScalar(29, 35, 1, FapiParameterType.ClientInput, invertAdcMicRouting);
                return this;
            }

    /// <summary>
    /// 0: Microphone(s) active, 1: Microphone(s) muted
    /// </summary>
            public virtual Communication_11_0 GetIsMicrophoneMuted() {
                // ClientOutputStatus is read only. To change the mute state, use
                // SendMuteMicrophoneCommand or SendUnmuteMicrophoneCommand. This reads the
                // resulting state as 1 bit, where 1 means muted.
                RequestBuilder.ReadScalar(29, 23, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

    /// <summary>
    /// 0: Receiver active, 1: Receiver muted
    /// </summary>
            public virtual Communication_11_0 GetIsReceiverMuted() {
                // ID 1 is also MicConnection under ProductInput. Only the ClientOutputStatus type
                // makes this the receiver mute flag.
                RequestBuilder.ReadScalar(29, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 GetMicCalOffset() {
                RequestBuilder.ReadScalar(29, 15, 8, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 SetMicCalOffset(double micCalOffset) {
                // fix<8,0> is an 8-bit whole number. As signed it spans -128 to 127, and a
                // fractional input has no bit to hold the fraction.
                RequestBuilder.WriteScalar(29, 15, 8, FapiParameterType.ProductInput, new FormatParameter(@"fix<8,0>"), micCalOffset);
                return this;
            }

    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 SetRawMicCalOffset(uint micCalOffset) {
                // Raw write of the 8-bit pattern. As two's complement, an offset of -3 is passed
                // as 253.
                RequestBuilder.WriteRawScalar(29, 15, 8, FapiParameterType.ProductInput, micCalOffset);
                return this;
            }

    /// <summary>
    /// 0: DAI, 1: ADC
    /// </summary>
            public virtual Communication_11_0 GetMicConnection() {
                RequestBuilder.ReadScalar(29, 1, 2, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// 0: DAI, 1: ADC
    /// </summary>
            public virtual Communication_11_0 SetMicConnection(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_11_0 micConnection) {
                RequestBuilder.WriteScalar(29, 1, 2, FapiParameterType.ProductInput, micConnection);
                return this;
            }

    /// <summary>
    /// ufix<16,0>
    /// </summary>
            public virtual Communication_11_0 GetMicGainBandsControl(int program) {
                // The whole-vector read takes the program and returns every element. The vectorID
                // overload below reads only one element of the same vector for that program.
                RequestBuilder.ReadVector(29, 12, 8, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// ufix<16,0>
    /// </summary>
            public virtual Communication_11_0 GetMicGainBandsControl(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(29, 12, 8, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// 0: Multi-mic, 1: Single-mic
    /// </summary>
            public virtual Communication_11_0 GetMicPathSingleMic(int program) {
                RequestBuilder.ReadScalar(29, 0, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// 0: Front, 1: Rear
    /// </summary>
            public virtual Communication_11_0 GetMicPrimary() {
                // MicPrimary and GetMicPathSingleMic share ID 0. They differ only in type:
                // ProductInput here, ClientOutput there, and that one is read per program.
                RequestBuilder.ReadScalar(29, 0, 1, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// 0: Front, 1: Rear
    /// </summary>
            public virtual Communication_11_0 SetMicPrimary(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_11_0 micPrimary) {
                RequestBuilder.WriteScalar(29, 0, 1, FapiParameterType.ProductInput, micPrimary);
                return this;
            }

    /// <summary>
    /// Number of T-coil notches available
    /// </summary>
            public virtual Communication_11_0 GetNumberOfTcoilNotches() {
                // The count is written through a 4-bit step, so at most 16 distinct values fit.
                RequestBuilder.ReadScalar(29, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Number of T-coil notches available
    /// </summary>
            public virtual Communication_11_0 SetNumberOfTcoilNotches(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_11_0 numberOfTcoilNotches) {
                RequestBuilder.WriteScalar(29, 6, 4, FapiParameterType.ProductInput, numberOfTcoilNotches);
                return this;
            }

    /// <summary>
    /// Select the Output Mode (Communication or Entertainment)
    /// </summary>
            public virtual Communication_11_0 GetOutputModeSelection() {
                RequestBuilder.ReadScalar(29, 38, 1, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// Select the Output Mode (Communication or Entertainment)
    /// </summary>
            public virtual Communication_11_0 SetOutputModeSelection(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_11_0 outputModeSelection) {
                RequestBuilder.WriteScalar(29, 38, 1, FapiParameterType.ClientInput, outputModeSelection);
                return this;
            }

    /// <summary>
    /// Get the rear mic input selection
    /// </summary>
            public virtual Communication_11_0 GetPinnaMicInput() {
                RequestBuilder.ReadScalar(29, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Set the rear mic input selection
    /// </summary>
            public virtual Communication_11_0 SetPinnaMicInput(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.PinnaMicInputStep_11_0 pinnaMicInput) {
                RequestBuilder.WriteScalar(29, 3, 3, FapiParameterType.ProductInput, pinnaMicInput);
                return this;
            }

    /// <summary>
    /// Return if front or rear mic decimation is enabled for front or rear mic, for the current program ID
    /// </summary>
            public virtual Communication_11_0 GetRearMicAdcDecActivated(int program) {
                // A 4-bit ClientOutput read per program. The summary covers both front and rear
                // decimation in this one field.
                RequestBuilder.ReadScalar(29, 14, 4, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// 0: Rear mic not enabled for the Filter Bank, 1: Rear mic enabled for the Filter Bank
    /// </summary>
            public virtual Communication_11_0 GetRearMicForFilterBankEnabled(int program) {
                RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// Get the rear mic input selection
    /// </summary>
            public virtual Communication_11_0 GetRearMicInput() {
                RequestBuilder.ReadScalar(29, 40, 3, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Set the rear mic input selection
    /// </summary>
            public virtual Communication_11_0 SetRearMicInput(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.RearMicInputStep_11_0 rearMicInput) {
                RequestBuilder.WriteScalar(29, 40, 3, FapiParameterType.ProductInput, rearMicInput);
                return this;
            }

    /// <summary>
    /// Per path state to indicate the composition of the rear signal (bitfield)
    /// </summary>
            public virtual Communication_11_0 GetRearSignalComposition(int program) {
                // An 8-bit bitfield per program. Test single bits rather than comparing the whole
                // value.
                RequestBuilder.ReadScalar(29, 18, 8, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// 0: Rear signal not active, 1: Rear signal is active
    /// </summary>
            public virtual Communication_11_0 GetRearSignalEnabled(int program) {
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

    /// <summary>
    /// Enable the superset SBSS functionality 0 = disable, 1 = enable
    /// </summary>
            public virtual Communication_11_0 GetSbssEnable() {
                RequestBuilder.ReadScalar(29, 36, 1, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// Enable the superset SBSS functionality 0 = disable, 1 = enable
    /// </summary>
            public virtual Communication_11_0 SetSbssEnable(OnOffLowercaseStep sbssEnable) {
                // This takes OnOffLowercaseStep, while the other 1-bit enables take
                // YesNoLowercaseStep. Passing the other step type will not compile.
                RequestBuilder.WriteScalar(29, 36, 1, FapiParameterType.ClientInput, sbssEnable);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetAudio() {
                RequestBuilder.ReadVector(29, 9, 5, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetAudio(uint vectorID) {
                RequestBuilder.ReadVectorElement(29, 9, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetAudio(IEnumerable<double> sbssGainOffsetAudio) {
                // The whole-vector write passes no element count, so the number of values comes
                // from the sequence given. The element overloads pass 12, the vector length used
                // by every read of this parameter. Each value is encoded as fix<5,0>, a whole
                // number from -16 to 15 when signed.
                RequestBuilder.WriteVector(29, 9, 5, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetAudio(uint vectorID, double sbssGainOffsetAudio) {
                // vectorID picks one of the 12 per-path entries and leaves the rest untouched. The
                // value goes through the same fix<5,0> format as the whole-vector write.
                RequestBuilder.WriteVectorElement(29, 9, 5, vectorID, 12, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetAudio(IEnumerable<uint> sbssGainOffsetAudio) {
                // Raw whole-vector write. Every uint must already be a 5-bit encoded pattern, and
                // the count again comes from the sequence.
                RequestBuilder.WriteRawVector(29, 9, 5, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is audio for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetAudio(uint vectorID, uint sbssGainOffsetAudio) {
                // Raw element write. The uint must already be the 5-bit encoded pattern, for
                // example -1 becomes 31 in 5-bit two's complement.
                RequestBuilder.WriteRawVectorElement(29, 9, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetTelephone() {
                // Telephone offsets (ID 11) have the same shape as the audio (ID 9) and TV (ID 8)
                // offsets: 12 elements of 5 bits, ClientInput. Keep the three sets in step when
                // one is changed.
                RequestBuilder.ReadVector(29, 11, 5, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetTelephone(uint vectorID) {
                RequestBuilder.ReadVectorElement(29, 11, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetTelephone(IEnumerable<double> sbssGainOffsetTelephone) {
                RequestBuilder.WriteVector(29, 11, 5, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetTelephone(uint vectorID, double sbssGainOffsetTelephone) {
                RequestBuilder.WriteVectorElement(29, 11, 5, vectorID, 12, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetTelephone(IEnumerable<uint> sbssGainOffsetTelephone) {
                RequestBuilder.WriteRawVector(29, 11, 5, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is telephone for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetTelephone(uint vectorID, uint sbssGainOffsetTelephone) {
                RequestBuilder.WriteRawVectorElement(29, 11, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetTv() {
                RequestBuilder.ReadVector(29, 8, 5, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 GetSbssGainOffsetTv(uint vectorID) {
                RequestBuilder.ReadVectorElement(29, 8, 5, vectorID, 12, FapiParameterType.ClientInput);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetTv(IEnumerable<double> sbssGainOffsetTv) {
                RequestBuilder.WriteVector(29, 8, 5, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetTv);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetSbssGainOffsetTv(uint vectorID, double sbssGainOffsetTv) {
                RequestBuilder.WriteVectorElement(29, 8, 5, vectorID, 12, FapiParameterType.ClientInput, new FormatParameter(@"fix<5,0>"), sbssGainOffsetTv);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetTv(IEnumerable<uint> sbssGainOffsetTv) {
                RequestBuilder.WriteRawVector(29, 8, 5, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }

    /// <summary>
    /// Gain offsets for SBSS when it is T.V. for each audio input to the system (per path)
    /// </summary>
            public virtual Communication_11_0 SetRawSbssGainOffsetTv(uint vectorID, uint sbssGainOffsetTv) {
                RequestBuilder.WriteRawVectorElement(29, 8, 5, vectorID, 12, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }

    /// <summary>
    /// Selection signal for the unmixed SBSS source to be played after streaming (overrides hearing aid control)
    /// </summary>
            public virtual Communication_11_0 GetSbssSourceSelected() {
                RequestBuilder.ReadScalar(29, 37, 2, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// Selection signal for the unmixed SBSS source to be played after streaming (overrides hearing aid control)
    /// </summary>
            public virtual Communication_11_0 SetSbssSourceSelected(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_11_0 sbssSourceSelected) {
                // A 2-bit ClientInput. The step's value must fit 0 to 3, the same range as the
                // SBSS command argument.
                RequestBuilder.WriteScalar(29, 37, 2, FapiParameterType.ClientInput, sbssSourceSelected);
                return this;
            }

    /// <summary>
    /// Returns the currently applied gains for streaming when SBSS is on (3 fixed bytes at the beginning and then led by the active streamed source) (per path)
    /// </summary>
            public virtual Communication_11_0 GetSelectedSbssStreamingOffsets() {
                // The read is not per program. By the summary, the first three elements are fixed
                // and the rest follow the active streamed source, so an index means different
                // things as the source changes.
                RequestBuilder.ReadVector(29, 2, 5, 16, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// Returns the currently applied gains for streaming when SBSS is on (3 fixed bytes at the beginning and then led by the active streamed source) (per path)
    /// </summary>
            public virtual Communication_11_0 GetSelectedSbssStreamingOffsets(uint vectorID) {
                RequestBuilder.ReadVectorElement(29, 2, 5, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// SignalRouting gain configuration (combination for all program IDs))
    /// </summary>
            public virtual Communication_11_0 GetSignalRoutingGainConfigurationAstr() {
                RequestBuilder.ReadScalar(29, 3, 8, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// SignalRouting gain configuration for DAI input (combination for all program IDs))
    /// </summary>
            public virtual Communication_11_0 GetSignalRoutingGainConfigurationDai() {
                RequestBuilder.ReadScalar(29, 22, 8, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// SignalRouting gain configuration (combination for all program IDs))
    /// </summary>
            public virtual Communication_11_0 GetSignalRoutingGainConfigurationTcoil() {
                RequestBuilder.ReadScalar(29, 21, 8, FapiParameterType.ClientOutput);
                return this;
            }

    /// <summary>
    /// Identifies which streamed source is active
    /// </summary>
            public virtual Communication_11_0 GetSignalRoutingSbssActiveStreamedSource() {
                // The active streamed source is a 2-bit status. It is reported, not set, here; it
                // can differ from the value requested through SbssSourceSelected or the SBSS
                // command.
                RequestBuilder.ReadScalar(29, 13, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

    /// <summary>
    /// Enable/disable the soft startup feature
    /// </summary>
            public virtual Communication_11_0 GetSoftStartEnable() {
                RequestBuilder.ReadScalar(29, 7, 1, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// Enable/disable the soft startup feature
    /// </summary>
            public virtual Communication_11_0 SetSoftStartEnable(YesNoLowercaseStep softStartEnable) {
                RequestBuilder.WriteScalar(29, 7, 1, FapiParameterType.ClientInput, softStartEnable);
                return this;
            }

    /// <summary>
    /// Setting this bit to 1 switches off any notches active on the T-coil path
    /// </summary>
            public virtual Communication_11_0 GetSwitchOffTcoilNotches() {
                RequestBuilder.ReadScalar(29, 5, 1, FapiParameterType.ClientInput);
                return this;
            }
    /// <summary>
    /// Setting this bit to 1 switches off any notches active on the T-coil path
    /// </summary>
            public virtual Communication_11_0 SetSwitchOffTcoilNotches(YesNoLowercaseStep switchOffTcoilNotches) {
                RequestBuilder.WriteScalar(29, 5, 1, FapiParameterType.ClientInput, switchOffTcoilNotches);
                return this;
            }

    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 GetTcoilCalOffset() {
                RequestBuilder.ReadScalar(29, 33, 8, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 SetTcoilCalOffset(double tcoilCalOffset) {
                // The same fix<8,0> encoding as MicCalOffset, but for T-coil calibration at ID 33.
                RequestBuilder.WriteScalar(29, 33, 8, FapiParameterType.ProductInput, new FormatParameter(@"fix<8,0>"), tcoilCalOffset);
                return this;
            }

    /// <summary>
    /// fix<8,0>
    /// </summary>
            public virtual Communication_11_0 SetRawTcoilCalOffset(uint tcoilCalOffset) {
                RequestBuilder.WriteRawScalar(29, 33, 8, FapiParameterType.ProductInput, tcoilCalOffset);
                return this;
            }

    /// <summary>
    /// Disable/Enable T-coil FELIX current booster
    /// </summary>
            public virtual Communication_11_0 GetTcoilFelixCurrBooster() {
                RequestBuilder.ReadScalar(29, 34, 1, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Disable/Enable T-coil FELIX current booster
    /// </summary>
            public virtual Communication_11_0 SetTcoilFelixCurrBooster(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_11_0 tcoilFelixCurrBooster) {
                RequestBuilder.WriteScalar(29, 34, 1, FapiParameterType.ProductInput, tcoilFelixCurrBooster);
                return this;
            }

    /// <summary>
    /// T-coil FELIX gain booster
    /// </summary>
            public virtual Communication_11_0 GetTcoilFelixGainBooster() {
                RequestBuilder.ReadScalar(29, 13, 2, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// T-coil FELIX gain booster
    /// </summary>
            public virtual Communication_11_0 SetTcoilFelixGainBooster(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_11_0 tcoilFelixGainBooster) {
                RequestBuilder.WriteScalar(29, 13, 2, FapiParameterType.ProductInput, tcoilFelixGainBooster);
                return this;
            }

    /// <summary>
    /// T-Coil FELIX gain pre-amplification
    /// </summary>
            public virtual Communication_11_0 GetTCoilFelixGainPreAmpIn() {
                RequestBuilder.ReadScalar(29, 14, 3, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// T-Coil FELIX gain pre-amplification
    /// </summary>
            public virtual Communication_11_0 SetTCoilFelixGainPreAmpIn(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_11_0 tcoilFelixGainPreAmpIn) {
                RequestBuilder.WriteScalar(29, 14, 3, FapiParameterType.ProductInput, tcoilFelixGainPreAmpIn);
                return this;
            }

    /// <summary>
    /// T-Coil input (FELIX32 or FELIX20)
    /// </summary>
            public virtual Communication_11_0 GetTCoilInput() {
                RequestBuilder.ReadScalar(29, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// T-Coil input (FELIX32 or FELIX20)
    /// </summary>
            public virtual Communication_11_0 SetTCoilInput(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilInputStep_11_0 tcoilInput) {
                RequestBuilder.WriteScalar(29, 2, 3, FapiParameterType.ProductInput, tcoilInput);
                return this;
            }

    /// <summary>
    /// The T-coil type; parallel or series.
    /// </summary>
            public virtual Communication_11_0 GetTCoilType() {
                RequestBuilder.ReadScalar(29, 4, 1, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// The T-coil type; parallel or series.
    /// </summary>
            public virtual Communication_11_0 SetTCoilType(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_11_0 tcoilType) {
                RequestBuilder.WriteScalar(29, 4, 1, FapiParameterType.ProductInput, tcoilType);
                return this;
            }

    /// <summary>
    /// Selects the VCOIL voltage (can have an impact on THD performance)
    /// </summary>
            public virtual Communication_11_0 GetVcoilVoltage() {
                RequestBuilder.ReadScalar(29, 32, 1, FapiParameterType.ProductInput);
                return this;
            }
    /// <summary>
    /// Selects the VCOIL voltage (can have an impact on THD performance)
    /// </summary>
            public virtual Communication_11_0 SetVcoilVoltage(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_11_0 vcoilVoltage) {
                RequestBuilder.WriteScalar(29, 32, 1, FapiParameterType.ProductInput, vcoilVoltage);
                return this;
            }

    /// <summary>
    /// Mutes the receiver.
    /// </summary>
            public virtual Communication_11_0 SendMuteReceiverCommand() {
                // Command IDs are separate from parameter IDs: 0 to 3 are mute and unmute, and 4
                // is the SBSS source. The empty FapiCommandParameters means these four commands
                // carry no argument.
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters());
                return this;
            }

    /// <summary>
    /// Unmutes the receiver.
    /// </summary>
            public virtual Communication_11_0 SendUnmuteReceiverCommand() {
                // Unmute is its own command, not a flag on command 0. A mute and an unmute chained
                // in one request go in the order they are called.
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters());
                return this;
            }

    /// <summary>
    /// Mutes the microphone.
    /// </summary>
            public virtual Communication_11_0 SendMuteMicrophoneCommand() {
                // Microphone muting uses commands 2 and 3. The state can then be read back through
                // GetIsMicrophoneMuted.
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters());
                return this;
            }

    /// <summary>
    /// Unmutes the microphone.
    /// </summary>
            public virtual Communication_11_0 SendUnmuteMicrophoneCommand() {
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters());
                return this;
            }

    /// <summary>
    /// Command: Set the SBSS source to be streamed and played after the hearing aid control (ThisShouldNotBeDisplayedIn FAPI GUIDE!)
    /// </summary>
            public virtual Communication_11_0 SendSbssSetStreamedSourceCommand(FapiAccessLayer.ProductFapiConfiguration.SignalRouting.CommandInput_SbssSourceStep_11_0 sbssSource) {
                // The source travels as a 2-bit binary argument built from sbssSource.ID, the same
                // width that SetSbssSourceSelected writes at parameter 37. Only IDs 0 to 3 fit in
                // that field. This command and that parameter are separate routes to the streamed
                // source.
                RequestBuilder.SendCommand(29, 4, new FapiCommandParameters(
                    new BinaryArgument((uint)sbssSource.ID, 2)));
                return this;
            }
        }

    }
}
