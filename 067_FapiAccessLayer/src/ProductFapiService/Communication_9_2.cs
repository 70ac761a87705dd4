using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService {

  public partial class SignalRouting {

    /// <summary>
    /// The ID here and the serviceID: 29 literal in every request below name the same service. Each
    /// request passes the literal itself, so a change of service ID must be made in both places.
    /// Every method appends exactly one request to RequestBuilder and returns this, so calls chain.
    /// No value is returned to the caller here.
    /// </summary>
    [ImplementsService(Name="SignalRouting", ID=29, Version="9.2", IsReleased=true)]
    public partial class Communication_9_2 : FapiRequestGenerator {

      /// <summary>
      /// Insert tcoil notches globally ON/OFF
      /// </summary>
      /// <param name="biquadTcoilGlobalEnable">
      /// YES - insert the biquad tcoil
      /// NO - do not insert the biquad tcoil
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable) {

        // This class has no Get for function 17 as ProductInput. Function 17 as ClientOutput is
        // REAR_SIGNAL_ENABLED, a different value. The parameter is YesNoLowercaseStep, not the
        // YesNoStep used by DAI_CONNECTED and TCOIL_CONNECTED, so the two step types cannot be
        // swapped.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 17,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: biquadTcoilGlobalEnable);

        // Returning this lets calls chain. Each call has appended exactly one request by this
        // point.
        return this;
      }

      /// <summary>
      /// Get BIQUAD_TCOIL_SCALING_IN
      /// Scaling of input value of BIQUAD_TCOIL
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetBiquadTcoilScalingIn() {

        // A Get and its Set must use the same function, message type and parameter type. Reads
        // pass no format, so only the Set overloads state the encoding.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 30,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set BIQUAD_TCOIL_SCALING_IN
      /// Scaling of input value of BIQUAD_TCOIL
      /// </summary>
      /// <param name="biquadTcoilScalingIn">
      /// Input scaling in dB. Default: 0 dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetBiquadTcoilScalingIn(
                                                                 double biquadTcoilScalingIn) {

        // The double is encoded through ufix<4,0>. GetBiquadTcoilScalingIn reads the same function
        // 30 with the same message type 4, so both must change together if the format changes.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 30,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput,
                    formatParameter: new FormatParameter("ufix<4,0>"),
                    theInputValue: biquadTcoilScalingIn);

        return this;
      }

      /// <summary>
      /// Set BIQUAD_TCOIL_SCALING_IN
      /// Scaling of input value of BIQUAD_TCOIL
      /// </summary>
      /// <param name="biquadTcoilScalingIn">
      /// Input scaling in dB. Default: 0 dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn) {

        // The uint bypasses the ufix<4,0> conversion and is sent as given, so it must already be
        // in that encoding.
        RequestBuilder.WriteRawScalar
                (   serviceID: 29,
                    serviceFunction: 30,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput,
                    theInt: biquadTcoilScalingIn);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_TCOIL_SCALING_OUT
      /// Scaling of output value of BIQUAD_TCOIL
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetBiquadTcoilScalingOut() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 31,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set BIQUAD_TCOIL_SCALING_OUT
      /// Scaling of output value of BIQUAD_TCOIL
      /// </summary>
      /// <param name="biquadTcoilScalingOut">
      /// Output scaling in dB. Default: 0 dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetBiquadTcoilScalingOut(
                                                                 double biquadTcoilScalingOut) {

        // Same encoding rule as the input scaling, on function 31. Input and output scaling are
        // separate functions, so writing one leaves the other as it was.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 31,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput,
                    formatParameter: new FormatParameter("ufix<4,0>"),
                    theInputValue: biquadTcoilScalingOut);

        return this;
      }

      /// <summary>
      /// Set BIQUAD_TCOIL_SCALING_OUT
      /// Scaling of output value of BIQUAD_TCOIL
      /// </summary>
      /// <param name="biquadTcoilScalingOut">
      /// Output scaling in dB. Default: 0 dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut) {

        // Raw counterpart of the output scaling. The uint must already be ufix<4,0>-encoded,
        // because no format is passed here.
        RequestBuilder.WriteRawScalar
                (   serviceID: 29,
                    serviceFunction: 31,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput,
                    theInt: biquadTcoilScalingOut);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_A1_CFG
      /// Bank wise Tcoil notch a1 coeff
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicA1() {

        // The coefficient function numbers do not follow a1..b2 order: a1 is 6, a2 is 5, b0 is 9,
        // b1 is 8 and b2 is 7. Copy the number from the matching method rather than counting along
        // the list.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 6,
                    messageTypeID: 12,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_A2_CFG
      /// Bank wise Tcoil notch a2 coeff
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicA2() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 5,
                    messageTypeID: 12,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_B0_CFG
      /// Bank wise Tcoil notch b0 coeff
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicB0() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 12,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_B1_CFG
      /// Bank wise Tcoil notch b1 coeff
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicB1() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 12,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_B2_CFG
      /// Bank wise Tcoil notch b2 coeff
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicB2() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 7,
                    messageTypeID: 12,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_SCALING_IN_CFG
      /// Scaling of input value of BIQUAD_MIC
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicScalingIn() {

        // The configured mic scalings are ClientOutput reads on functions 10 and 11. Their T-coil
        // counterparts are ProductInput on functions 30 and 31 and can be written.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 10,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get BIQUAD_MIC_SCALING_OUT_CFG
      /// Scaling of output value of BIQUAD_MIC
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetConfiguredBiquadMicScalingOut() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get DAI_CONNECTED
      /// Indicates wether the device is connected to a DAI iron in direct audio input position for battery update.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetDaiConnected() {

        // Function 3 as ProductInput is DAI_CONNECTED. As ClientOutput with message type 8 it is
        // the DAI routing gain.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 3,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set DAI_CONNECTED
      /// Indicates wether the device is connected to a DAI iron in direct audio input position for battery update.
      /// </summary>
      /// <param name="daiConnected">
      /// YES - Device is connected to DAI iron
      /// NO - Device is not connected to DAI iron
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetDaiConnected(YesNoStep daiConnected) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 3,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: daiConnected);

        return this;
      }

      /// <summary>
      /// Per-program read of the T-coil gain. Program is the only argument and selects which
      /// program's value is returned.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetGainConfigurationTcoil(
                                                                 int program) {

        // This shares function 10 with GetConfiguredBiquadMicScalingIn. The two differ in
        // parameter type (ClientInput here, ClientOutput there) and in message type (8 here, 4
        // there). This read is also per program, while that one is not.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 10,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientInput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Per-program write of the T-coil gain. The program argument must name the same program the
      /// read uses.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetGainConfigurationTcoil(
                                                                 double gainConfigurationTcoil,
                                                                 int program) {

        // The gain is encoded as fix<8,0>, the same format used by MIC_CAL_OFFSET and
        // TCOIL_CAL_OFFSET, which also use message type 8. Changing the format here without
        // changing the Get's message type would make the two describe the value differently.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 10,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<8,0>"),
                    program: program,
                    theInputValue: gainConfigurationTcoil);

        return this;
      }

      /// <summary>
      /// Raw per-program write of the T-coil gain. The program is passed just as in the double
      /// overload.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetRawGainConfigurationTcoil(
                                                                 uint gainConfigurationTcoil,
                                                                 int program) {

        // The uint is sent without the fix<8,0> conversion the double overload applies, so it must
        // already be the encoded word. A negative gain has to be given in its encoded form,
        // because a uint cannot hold a sign. The program index is passed the same way as in the
        // double overload.
        RequestBuilder.WriteRawScalar
                (   serviceID: 29,
                    serviceFunction: 10,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientInput,
                    program: program,
                    theInt: gainConfigurationTcoil);

        return this;
      }

      /// <summary>
      /// Get INVERT_ADC_MIC_ROUTING
      /// Inverts ADC microphone routing.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetInvertAdcMicRouting() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 35,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set INVERT_ADC_MIC_ROUTING
      /// Inverts ADC microphone routing.
      /// </summary>
      /// <param name="invertAdcMicRouting">
      /// yes
      /// no
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetInvertAdcMicRouting(YesNoLowercaseStep invertAdcMicRouting) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 35,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: invertAdcMicRouting);

        return this;
      }

      /// <summary>
      /// Get IS_MICROPHONE_MUTED
      /// Receiver Mute Status
      /// YES: Microphone is muted
      /// NO: Microphone is unmuted
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetIsMicrophoneMuted() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 23,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientOutputStatus);

        return this;
      }

      /// <summary>
      /// Get IS_RECEIVER_MUTED
      /// Receiver Mute Status
      /// YES: Receiver is muted
      /// NO: Receiver is unmuted
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetIsReceiverMuted() {

        // Function 1 is also MIC_CONNECTION (ProductInput, message type 2) and the unmute-receiver
        // command. The ClientOutputStatus type here is what selects the receiver mute status.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 1,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientOutputStatus);

        return this;
      }

      /// <summary>
      /// Get MIC_CAL_OFFSET
      /// Gain offset in dB for microphone input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetMicCalOffset() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 15,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set MIC_CAL_OFFSET
      /// Gain offset in dB for microphone input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      /// <param name="micCalOffset">
      /// Microphone Calibration Offset in dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetMicCalOffset(double micCalOffset) {

        // The calibration offset uses fix<8,0>, shared with TCOIL_CAL_OFFSET and the per-program
        // T-coil gain. The Get for function 15 uses the same message type 8.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 15,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput,
                    formatParameter: new FormatParameter("fix<8,0>"),
                    theInputValue: micCalOffset);

        return this;
      }

      /// <summary>
      /// Set MIC_CAL_OFFSET
      /// Gain offset in dB for microphone input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      /// <param name="micCalOffset">
      /// Microphone Calibration Offset in dB.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawMicCalOffset(uint micCalOffset) {

        // The uint is sent as is and must already be the fix<8,0> word. A negative offset must
        // therefore be supplied in its encoded form.
        RequestBuilder.WriteRawScalar
                (   serviceID: 29,
                    serviceFunction: 15,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput,
                    theInt: micCalOffset);

        return this;
      }

      /// <summary>
      /// Get MIC_CONNECTION
      /// Determines the connection mode of the directional microphone(s).
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetMicConnection() {

        // MIC_CONNECTION is function 1 with message type 2. The Set below must use the same pair.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 1,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set MIC_CONNECTION
      /// Determines the connection mode of the directional microphone(s).
      /// </summary>
      /// <param name="micConnection">
      /// STEREO
      /// OMNI
      /// DIR
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetMicConnection(ProductFapiConfiguration.SignalRouting.MicConnectionStep_9_2 micConnection) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 1,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: micConnection);

        return this;
      }

      /// <summary>
      /// Get MIC_GAIN_BANDS_CONTROL
      /// Gain (in dB) per band.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetMicGainBandsControl(
                                                                 int program) {

        // The mic gain bands are a 16-element vector per program and ClientOutput, so they are
        // read-only here. The element overload below must use the same count and program.
        RequestBuilder.ReadVector
                (   serviceID: 29,
                    serviceFunction: 12,
                    messageTypeID: 8,
                    numberOfElements: 16,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Element read of MIC_GAIN_BANDS_CONTROL. The first argument is the element index and the
      /// second is the program, both in the same order as the other per-program reads.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetMicGainBandsControl(
                                                                 uint vectorID,
                                                                 int program) {

        // vectorID picks one of the 16 bands. The program argument selects the program exactly as
        // in the whole-vector read.
        RequestBuilder.ReadVectorElement
                (   serviceID: 29,
                    serviceFunction: 12,
                    messageTypeID: 8,
                    vectorID: vectorID,
                    numberOfElements: 16,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get MIC_PATH_SINGLE_MIC
      /// Provides information if a single microphone is used or a dual microphone setup.
      /// </summary>
      /// <param name="program">
      /// Program for which the MIC_PATH_SINGLE_MIC parameter shall be read
      /// </param>
      public virtual SignalRouting.Communication_9_2 GetMicPathSingleMic(int program) {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 0,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get MIC_PRIMARY
      /// Select the primary microphone
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetMicPrimary() {

        // Function 0 names different things depending on parameter type. ProductInput 0 is
        // MIC_PRIMARY, ClientOutput 0 is MIC_PATH_SINGLE_MIC, and command 0 mutes the receiver. A
        // request is only identified by function, parameter type and message type together, so
        // changing any one of them addresses another value.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 0,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set MIC_PRIMARY
      /// Select the primary microphone
      /// </summary>
      /// <param name="micPrimary">
      /// Select the primary microphone for ADC based setups
      /// FRONT
      /// REAR
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetMicPrimary(ProductFapiConfiguration.SignalRouting.MicPrimaryStep_9_2 micPrimary) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 0,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: micPrimary);

        return this;
      }

      /// <summary>
      /// Get NUMBER_OF_TCOIL_NOTCHES
      /// This switch defines if 1 or 2 biquads can be configured for the TCOIL path. It also allows the TCOIL notches to be switched off by the product software.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetNumberOfTcoilNotches() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 6,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set NUMBER_OF_TCOIL_NOTCHES
      /// This switch defines if 1 or 2 biquads can be configured for the TCOIL path. It also allows the TCOIL notches to be switched off by the product software.
      /// </summary>
      /// <param name="numberOfTcoilNotches">
      /// OFF: Tcoil notches disabled
      /// IN_7: Up to 7 biquads can be configured for TCOIL path when full set of notches configured as 14 sos stages.
      /// IN_0: No biquads can be configured for TCOIL path.
      /// IN_1: Only 1 biquad can be configured for TCOIL path.
      /// IN_2: Only 2 biquads can be configured for TCOIL path.
      /// IN_3: Up to 3 biquads can be configured for TCOIL path when full set of notches configured as 14 sos stages.
      /// IN_4: Up to 4 biquads can be configured for TCOIL path when full set of notches configured as 14 sos stages.
      /// IN_5: Up to 5 biquads can be configured for TCOIL path when full set of notches configured as 14 sos stages.
      /// IN_6: Up to 6 biquads can be configured for TCOIL path when full set of notches configured as 14 sos stages.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetNumberOfTcoilNotches(ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_9_2 numberOfTcoilNotches) {

        // NUMBER_OF_TCOIL_NOTCHES is function 6 as ProductInput. Function 6 as ClientOutput is the
        // a1 coefficient.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 6,
                    messageTypeID: 4,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: numberOfTcoilNotches);

        return this;
      }

      /// <summary>
      /// Get OUTPUT_MODE_SELECTION
      /// Handles switching the Signal Routing receiver output signal to only receiver or any other configurable output path.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetOutputModeSelection() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 38,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set OUTPUT_MODE_SELECTION
      /// Handles switching the Signal Routing receiver output signal to only receiver or any other configurable output path.
      /// </summary>
      /// <param name="outputModeSelection">
      /// Handles switching the Signal Routing receiver output signal to only receiver or any other configurable output path:
      /// - RECEIVER: Default. Send signal to receiver.
      ///   No output to any other user configurable output path (e.g. IHA, MAU).
      /// - RECEIVER_AND_IHA: Handles switching the Signal Routing receiver
      ///   output signal to receiver and any other configurable path (e.g. IHA, MAU, Hardware I2S Link line 3 etc.)
      ///   No accompanying action on Receiver.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetOutputModeSelection(ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_9_2 outputModeSelection) {

        // OUTPUT_MODE_SELECTION is ClientInput on function 38, so it is grouped with the other
        // ClientInput switches rather than the ProductInput hardware setup.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 38,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: outputModeSelection);

        return this;
      }

      /// <summary>
      /// Get REAR_MIC_ADC_DEC_ACTIVATED
      /// Provides indication on whether or not the rear microphone and the corresponding decimation in the ADC is activated.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetRearMicAdcDecActivated(int program) {

        // The rear-mic reads (functions 14, 16, 18 and 17) are ClientOutput and per program, so
        // this class reads them but never writes them.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 14,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get REAR_MIC_FOR_FILTER_BANK_ENABLED
      /// Number of rear mics supported
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetRearMicForFilterBankEnabled(int program) {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 16,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get REAR_SIGNAL_COMPOSITION
      /// Composition of front and rear microphone signal
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetRearSignalComposition(
                                                                 int program) {

        // REAR_SIGNAL_COMPOSITION uses message type 8, unlike the other rear-mic reads.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 18,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get REAR_SIGNAL_ENABLED
      /// Indicate whether the rear mic signal is enabled or not
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetRearSignalEnabled(int program) {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 17,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientOutput,
                    program: program);

        return this;
      }

      /// <summary>
      /// Get SBSS_ENABLE
      /// YES - enables SBSS function
      /// NO - disables SBSS function
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssEnable() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 36,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SBSS_ENABLE
      /// YES - enables SBSS function
      /// NO - disables SBSS function
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSbssEnable(OnOffLowercaseStep sbssEnable) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 36,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: sbssEnable);

        return this;
      }

      /// <summary>
      /// Get SBSS_GAIN_OFFSET_AUDIO
      /// Gain Offset audio source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetAudio() {

        // The audio, telephone and TV offsets share one shape: 12 elements, message type 5,
        // ClientInput. Only the function differs (9 audio, 11 telephone, 8 TV), so copying between
        // them means changing that number alone.
        RequestBuilder.ReadVector
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Element read: vectorID picks one of the 12 audio offsets. The count must match the
      /// whole-vector read above.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetAudio(
                                                                 uint vectorID) {

        RequestBuilder.ReadVectorElement
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_AUDIO
      /// Gain Offset audio source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetAudio(
                                                                 IEnumerable<double> sbssGainOffsetAudio) {

        // Whole-vector writes pass no element count, so the number of values sent is whatever the
        // sequence yields. Reads and element writes of this vector assume 12 elements, so pass
        // exactly 12 values to keep all of them addressing the same layout.
        RequestBuilder.WriteVector
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetAudio);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_AUDIO
      /// Gain Offset audio source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetAudio">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetAudio(
                                                                 uint vectorID,
                                                                 double sbssGainOffsetAudio) {

        // vectorID picks one of the 12 elements. numberOfElements must stay equal to the count
        // used by the whole-vector read. The single double goes through the same fix<5,0> format
        // as the whole-vector write, so one element and the full vector encode alike.
        RequestBuilder.WriteVectorElement
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetAudio);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_AUDIO
      /// Gain Offset audio source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetAudio">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetAudio(
                                                                 IEnumerable<uint> sbssGainOffsetAudio) {

        // Each uint is sent without the fix<5,0> conversion, so it must already be the encoded
        // word for that format. A negative offset has to be supplied in its encoded form, since a
        // uint cannot carry a sign. As with the double overload, no count is passed, so the
        // sequence length sets the number of elements written.
        RequestBuilder.WriteRawVector
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    vectorCommand: sbssGainOffsetAudio);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_AUDIO
      /// Gain Offset audio source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetAudio">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetAudio(
                                                                 uint vectorID,
                                                                 uint sbssGainOffsetAudio) {

        // Raw element write: vectorID and the count of 12 follow the same rules as the double
        // element write, but the uint is sent unconverted and must already be fix<5,0>-encoded.
        RequestBuilder.WriteRawVectorElement
                (   serviceID: 29,
                    serviceFunction: 9,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    theInt: sbssGainOffsetAudio);

        return this;
      }

      /// <summary>
      /// Get SBSS_GAIN_OFFSET_TELEPHONE
      /// Gain Offset telephone source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetTelephone() {

        RequestBuilder.ReadVector
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Element read of the telephone offsets (function 11). It uses the same 12-element count as
      /// the other SBSS source vectors.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetTelephone(
                                                                 uint vectorID) {

        RequestBuilder.ReadVectorElement
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TELEPHONE
      /// Gain Offset telephone source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetTelephone(
                                                                 IEnumerable<double> sbssGainOffsetTelephone) {

        // Telephone offsets follow the same whole-vector rule as the audio offsets: pass 12 values
        // encoded through fix<5,0>.
        RequestBuilder.WriteVector
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetTelephone);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TELEPHONE
      /// Gain Offset telephone source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTelephone">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetTelephone(
                                                                 uint vectorID,
                                                                 double sbssGainOffsetTelephone) {

        // Element write of one telephone offset. vectorID must address one of the 12 elements.
        RequestBuilder.WriteVectorElement
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetTelephone);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TELEPHONE
      /// Gain Offset telephone source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTelephone">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetTelephone(
                                                                 IEnumerable<uint> sbssGainOffsetTelephone) {

        // Raw telephone offsets are sent without format conversion and must already be fix<5,0>
        // words.
        RequestBuilder.WriteRawVector
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    vectorCommand: sbssGainOffsetTelephone);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TELEPHONE
      /// Gain Offset telephone source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTelephone">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetTelephone(
                                                                 uint vectorID,
                                                                 uint sbssGainOffsetTelephone) {

        // Raw element write for the telephone offsets, with the same count of 12 as the double
        // element write.
        RequestBuilder.WriteRawVectorElement
                (   serviceID: 29,
                    serviceFunction: 11,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    theInt: sbssGainOffsetTelephone);

        return this;
      }

      /// <summary>
      /// Get SBSS_GAIN_OFFSET_TV
      /// Gain Offset TV source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetTv() {

        RequestBuilder.ReadVector
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Element read of the TV offsets (function 8). It uses the same 12-element count as the
      /// other SBSS source vectors.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssGainOffsetTv(
                                                                 uint vectorID) {

        RequestBuilder.ReadVectorElement
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TV
      /// Gain Offset TV source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetTv(
                                                                 IEnumerable<double> sbssGainOffsetTv) {

        // TV offsets follow the same whole-vector rule as the audio offsets: pass 12 values
        // encoded through fix<5,0>.
        RequestBuilder.WriteVector
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetTv);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TV
      /// Gain Offset TV source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTv">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetSbssGainOffsetTv(
                                                                 uint vectorID,
                                                                 double sbssGainOffsetTv) {

        // Element write of one TV offset. vectorID must address one of the 12 elements.
        RequestBuilder.WriteVectorElement
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    formatParameter: new FormatParameter("fix<5,0>"),
                    vectorCommand: sbssGainOffsetTv);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TV
      /// Gain Offset TV source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTv">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetTv(
                                                                 IEnumerable<uint> sbssGainOffsetTv) {

        // Raw TV offsets are sent without format conversion and must already be fix<5,0> words.
        RequestBuilder.WriteRawVector
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    parameterType: FapiParameterType.ClientInput,
                    vectorCommand: sbssGainOffsetTv);

        return this;
      }

      /// <summary>
      /// Set SBSS_GAIN_OFFSET_TV
      /// Gain Offset TV source; when streaming active, user_eq_gain_ctx will be corrected accordingly.
      /// </summary>
      /// <param name="sbssGainOffsetTv">
      /// Gain correction for SBSS from gui.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawSbssGainOffsetTv(
                                                                 uint vectorID,
                                                                 uint sbssGainOffsetTv) {

        // Raw element write for the TV offsets, with the same count of 12 as the double element
        // write.
        RequestBuilder.WriteRawVectorElement
                (   serviceID: 29,
                    serviceFunction: 8,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 12,
                    parameterType: FapiParameterType.ClientInput,
                    theInt: sbssGainOffsetTv);

        return this;
      }

      /// <summary>
      /// Get SBSS_LAST_STREAMING_SOURCE
      /// Identify external signal last streaming source
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssLastStreamingSource() {

        // ClientOutputStatus reads such as this one, the time since streaming and the active
        // streamed source have no setters. Their values are reported, not configured.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 24,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ClientOutputStatus);

        return this;
      }

      /// <summary>
      /// Get SBSS_SOURCE_SELECTED
      /// Define the SBSS source to be used for the gain correction
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssSourceSelected() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 37,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SBSS_SOURCE_SELECTED
      /// Define the SBSS source to be used for the gain correction
      /// </summary>
      /// <param name="sbssSourceSelected">
      /// Delalt. Equivalent to telephone.
      /// AUDIO
      /// TELEPHONE
      /// TV
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetSbssSourceSelected(ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_9_2 sbssSourceSelected) {

        // This only writes the SBSS_SOURCE_SELECTED parameter; it does not issue
        // SBSS_SET_STREAMED_SOURCE. That command takes its own step type and goes out as a 2-bit
        // argument.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 37,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: sbssSourceSelected);

        return this;
      }

      /// <summary>
      /// Get SBSS_TIME_SINCE_STREAMING
      /// Number of seconds elapsed since last steraming done
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSbssTimeSinceStreaming() {

        // This is the only read here using message type 11, so it must not be copied from a
        // neighbouring status read without changing that type.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 25,
                    messageTypeID: 11,
                    parameterType: FapiParameterType.ClientOutputStatus);

        return this;
      }

      /// <summary>
      /// Reads the 16 selected streaming offsets, which are ClientOutput and have no setter in this
      /// class.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSelectedSbssStreamingOffsets() {

        // The selected streaming offsets are a 16-element vector, unlike the 12-element per-source
        // offset vectors. They are ClientOutput, so this class has no setter for them. Keep 16 in
        // both this read and the element read below.
        RequestBuilder.ReadVector
                (   serviceID: 29,
                    serviceFunction: 2,
                    messageTypeID: 5,
                    numberOfElements: 16,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// vectorID picks one of the 16 elements of the selected streaming offsets. The count must
      /// stay 16 to match the whole-vector read.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSelectedSbssStreamingOffsets(
                                                                 uint vectorID) {

        RequestBuilder.ReadVectorElement
                (   serviceID: 29,
                    serviceFunction: 2,
                    messageTypeID: 5,
                    vectorID: vectorID,
                    numberOfElements: 16,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get SIGNAL_ROUTING_GAIN_CONFIGURATION_ASTR
      /// This gain will be applied after astream.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSignalRoutingGainConfigurationAstr() {

        // The ASTR, DAI and T-coil routing gains are ClientOutput reads (functions 3, 22 and 21,
        // message type 8) with no setters here. Function 3 as ProductInput is DAI_CONNECTED, a
        // separate value.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 3,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get SIGNAL_ROUTING_GAIN_CONFIGURATION_DAI
      /// This gain will be applied after DAI out.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSignalRoutingGainConfigurationDai() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 22,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get SIGNAL_ROUTING_GAIN_CONFIGURATION_TCOIL
      /// This gain will be applied before tcoil out.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSignalRoutingGainConfigurationTcoil() {

        // Do not confuse this with the per-program GainConfigurationTcoil on function 10. This one
        // is ClientOutput and takes no program.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 21,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ClientOutput);

        return this;
      }

      /// <summary>
      /// Get SIGNAL_ROUTING_SBSS_ACTIVE_STREAMED_SOURCE
      /// Indicate the selected SBSS streamed source:
      /// FRONT/REAR AUDIO, TELEPHONE or TV
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSignalRoutingSbssActiveStreamedSource() {

        // Function 13 as ClientOutputStatus is the active streamed source. Function 13 as
        // ProductInput is TCOIL_FELIX_GAIN_BOOSTER.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 13,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ClientOutputStatus);

        return this;
      }

      /// <summary>
      /// Get SOFT_START_ENABLE
      /// Indicates if the smoothed unmute function should be applied when processing starts.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSoftStartEnable() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 7,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// Set SOFT_START_ENABLE
      /// Indicates if the smoothed unmute function should be applied when processing starts.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSoftStartEnable(
                                                                 YesNoLowercaseStep softStartEnable) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 7,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: softStartEnable);

        return this;
      }

      /// <summary>
      /// SWITCH_OFF_TCOIL_NOTCHES is function 5 as ClientInput. Function 5 as ClientOutput is the
      /// a2 coefficient, so the parameter type must stay ClientInput.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetSwitchOffTcoilNotches() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 5,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput);

        return this;
      }

      /// <summary>
      /// The write uses the same function, message type and parameter type as the read above, so
      /// the value can be read back unchanged.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SetSwitchOffTcoilNotches(
                                                                 YesNoLowercaseStep switchOffTcoilNotches) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 5,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ClientInput,
                    theInputValue: switchOffTcoilNotches);

        return this;
      }

      /// <summary>
      /// Get TCOIL_CAL_OFFSET
      /// Gain offset in dB for TCoil input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTcoilCalOffset() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 33,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_CAL_OFFSET
      /// Gain offset in dB for TCoil input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      /// <param name="tcoilCalOffset">
      /// TCoil calibration offset in dB
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTcoilCalOffset(double tcoilCalOffset) {

        // TCOIL_CAL_OFFSET uses the same format and message type as MIC_CAL_OFFSET but a different
        // function (33 instead of 15). Both are ProductInput, so the function number alone tells
        // them apart.
        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 33,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput,
                    formatParameter: new FormatParameter("fix<8,0>"),
                    theInputValue: tcoilCalOffset);

        return this;
      }

      /// <summary>
      /// Set TCOIL_CAL_OFFSET
      /// Gain offset in dB for TCoil input signal level
      /// Default set to 0 meaning zero dB of gain compensation
      /// </summary>
      /// <param name="tcoilCalOffset">
      /// TCoil calibration offset in dB
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetRawTcoilCalOffset(uint tcoilCalOffset) {

        // Raw counterpart of TCOIL_CAL_OFFSET, with the same fix<8,0> rule as the microphone
        // offset.
        RequestBuilder.WriteRawScalar
                (   serviceID: 29,
                    serviceFunction: 33,
                    messageTypeID: 8,
                    parameterType: FapiParameterType.ProductInput,
                    theInt: tcoilCalOffset);

        return this;
      }

      /// <summary>
      /// Get TCOIL_CONNECTED
      /// YES if tcoil connected; must be set externally
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTCoilConnected() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 2,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_CONNECTED
      /// YES if tcoil connected; must be set externally
      /// </summary>
      /// <param name="tcoilConnected">
      /// YES - Tcoil connected
      /// NO - Tcoil not connected
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTCoilConnected(YesNoStep tcoilConnected) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 2,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: tcoilConnected);

        return this;
      }

      /// <summary>
      /// Get TCOIL_FELIX_CURR_BOOSTER
      /// Current block boosting can be configured above the safety standard. Permitted use only after investigation and approval by test authorities.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTcoilFelixCurrBooster() {

        // The three booster settings use different message types: 1 for current, 2 for gain and 3
        // for preamp. Each Get must keep the message type of its own Set.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 34,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_FELIX_CURR_BOOSTER
      /// Current block boosting can be configured above the safety standard. Permitted use only after investigation and approval by test authorities.
      /// </summary>
      /// <param name="tcoilFelixCurrBooster">
      /// This configuration enables the output level of Tcoil with .
      /// This enables the Tcoil output to match with other receiver counterparts like IA,BCT etc..
      /// 
      /// BOOSTER_0dB: Index 0 = 0dB
      /// BOOSTER_3dB: Index 1 = 3dB
      /// BOOSTER_5dB: Index 2 = 5dB
      /// BOOSTER_7dB: Index 3 = 7dB
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTcoilFelixCurrBooster(ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_9_2 tcoilFelixCurrBooster) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 34,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: tcoilFelixCurrBooster);

        return this;
      }

      /// <summary>
      /// Get TCOIL_FELIX_GAIN_BOOSTER
      /// Velix tcoil input amplifier can be boosted by 6dB in steps. Permitted use only after investigation and approval by test authorities
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTcoilFelixGainBooster() {

        // Function 13 with message type 2 as ProductInput. The Set below must keep the same pair.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 13,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_FELIX_GAIN_BOOSTER
      /// Velix tcoil input amplifier can be boosted by 6dB in steps. Permitted use only after investigation and approval by test authorities
      /// </summary>
      /// <param name="tcoilFelixGainBooster">
      /// This configuration enables the output level of Tcoil with .
      /// This enables the Tcoil output to match with other receiver counterparts like IA,BCT etc..
      /// 
      /// BOOSTER_0dB: Index 0 = 0dB
      /// BOOSTER_6dB: Index 1 = 6dB
      /// BOOSTER_12dB: Index 2 = 12dB
      /// BOOSTER_18dB: Index 3 = 18dB
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTcoilFelixGainBooster(ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_9_2 tcoilFelixGainBooster) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 13,
                    messageTypeID: 2,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: tcoilFelixGainBooster);

        return this;
      }

      /// <summary>
      /// Get TCOIL_FELIX_GAIN_PRE_AMP_IN
      /// Preamp gain for Tcoil path can be boosted by 6dB steps. Permitted use only after investigation and approval by test authorities
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTCoilFelixGainPreAmpIn() {

        // Function 14 with message type 3 as ProductInput. The preamp step list has eight entries,
        // unlike the four of the boosters.
        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 14,
                    messageTypeID: 3,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_FELIX_GAIN_PRE_AMP_IN
      /// Preamp gain for Tcoil path can be boosted by 6dB steps. Permitted use only after investigation and approval by test authorities
      /// </summary>
      /// <param name="tcoilFelixGainPreAmpIn">
      /// This configuration enables the output level of Tcoil with .
      /// This enables the Tcoil output to match with other receiver counterparts like IA,BCT etc..
      /// 
      /// PREAMP_GAIN_0dB: Index 0 = 0dB
      /// PREAMP_GAIN_6dB: Index 1 = 6dB
      /// PREAMP_GAIN_12dB: Index 2 = 12dB
      /// PREAMP_GAIN_18dB: Index 3 = 18dB
      /// PREAMP_GAIN_24dB: Index 4 = 24dB
      /// PREAMP_GAIN_30dB: Index 5 = 30dB
      /// PREAMP_GAIN_36dB: Index 6 = 36dB
      /// PREAMP_GAIN_42dB: Index 7 = 42dB
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTCoilFelixGainPreAmpIn(ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_9_2 tcoilFelixGainPreAmpIn) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 14,
                    messageTypeID: 3,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: tcoilFelixGainPreAmpIn);

        return this;
      }

      /// <summary>
      /// Get TCOIL_TYPE
      /// Determines the tcoil type to be used which will determined the residual DC voltage at the output.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetTCoilType() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 4,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set TCOIL_TYPE
      /// Determines the tcoil type to be used which will determined the residual DC voltage at the output.
      /// </summary>
      /// <param name="tcoilType">
      /// Not-calibrated tcoil type
      /// TC_2
      /// TC_3
      /// TC_4
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetTCoilType(ProductFapiConfiguration.SignalRouting.TCoilTypeStep_9_2 tcoilType) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 4,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: tcoilType);

        return this;
      }

      /// <summary>
      /// Get VCOIL_VOLTAGE
      /// Selects the maximum voltage of the coil driver
      /// </summary>
      public virtual SignalRouting.Communication_9_2 GetVcoilVoltage() {

        RequestBuilder.ReadScalar
                (   serviceID: 29,
                    serviceFunction: 32,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput);

        return this;
      }

      /// <summary>
      /// Set VCOIL_VOLTAGE
      /// Selects the maximum voltage of the coil driver
      /// </summary>
      /// <param name="vcoilVoltage">
      /// VCOIL_32
      /// VCOIL_64
      /// </param>
      public virtual SignalRouting.Communication_9_2 SetVcoilVoltage(ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_9_2 vcoilVoltage) {

        RequestBuilder.WriteScalar
                (   serviceID: 29,
                    serviceFunction: 32,
                    messageTypeID: 1,
                    parameterType: FapiParameterType.ProductInput,
                    theInputValue: vcoilVoltage);

        return this;
      }

      /// <summary>
      /// The mute and unmute commands carry no arguments, so an empty FapiCommandParameters is
      /// passed. Command numbers run separately from parameter functions. Receiver mute and unmute
      /// are 0 and 1, and microphone mute and unmute are 2 and 3. The resulting receiver state can
      /// be read with GetIsReceiverMuted.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SendMuteReceiverCommand() {

        RequestBuilder.SendCommand
                (   serviceID: 29,
                    serviceFunction: 0,
                    commandParameters: new FapiCommandParameters());

        return this;
      }

      /// <summary>
      /// Unmute-receiver is command 1, the partner of command 0. It takes no arguments.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SendUnmuteReceiverCommand() {

        RequestBuilder.SendCommand
                (   serviceID: 29,
                    serviceFunction: 1,
                    commandParameters: new FapiCommandParameters());

        return this;
      }

      /// <summary>
      /// Mute-microphone is command 2. The microphone state is read back through
      /// GetIsMicrophoneMuted (function 23, ClientOutputStatus).
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SendMuteMicrophoneCommand() {

        RequestBuilder.SendCommand
                (   serviceID: 29,
                    serviceFunction: 2,
                    commandParameters: new FapiCommandParameters());

        return this;
      }

      /// <summary>
      /// Unmute-microphone is command 3, the partner of command 2. It takes no arguments.
      /// </summary>
      public virtual SignalRouting.Communication_9_2 SendUnmuteMicrophoneCommand() {

        RequestBuilder.SendCommand
                (   serviceID: 29,
                    serviceFunction: 3,
                    commandParameters: new FapiCommandParameters());

        return this;
      }

      /// <summary>
      /// Send SBSS_SET_STREAMED_SOURCE command
      /// Set the streaming sourace to be used for SBSS
      /// </summary>
      /// <param name="sbssSource">
      /// Set SBSS streaming source to Audio input 0
      /// Set SBSS streaming source to Audio input 1
      /// Set SBSS streaming source to Telephone input.
      /// Set SBSS streaming source to TV input.
      /// </param>
      public virtual SignalRouting.Communication_9_2 SendSbssSetStreamedSourceCommand(ProductFapiConfiguration.SignalRouting.CommandInput_SbssSourceStep_9_2 sbssSource) {

        // The source ID travels as a 2-bit field, so only IDs 0 to 3 fit. The four sources listed
        // (two audio inputs, telephone and TV) use exactly that range. An enum step with an ID of
        // 4 or more cannot be held in two bits, so a fifth source needs a wider bitLength as well
        // as a new step.
        RequestBuilder.SendCommand
                (   serviceID: 29,
                    serviceFunction: 4,
                    commandParameters: new FapiCommandParameters
                          (       new BinaryArgument
                                      (   argument:(uint)sbssSource.ID,
                                          bitLength: 2)));

        return this;
      }
    } // Communication_9_2
  }
}
