namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;

    /// <summary>
    /// Collects the signal routing related features.
    /// </summary>
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {

        /// <summary>
        /// Generator for request bytes belonging to FAPI 12.0.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "12.0", IsReleased = false)]
        public partial class Communication_12_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetBiquadTcoilB1 ()
            {
                // The first argument, 29, matches the service ID in the ImplementsService
                // attribute on this class. Every request in the class passes it, so the builder
                // can route each request to the signal routing service.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    28,
                    12,
                    FapiParameterType.ProductInput);
                // Every method returns this, so calls can be chained to queue several requests on
                // one RequestBuilder.
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilB1">Biquad filter for tCoil, Coefficient b1</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetBiquadTcoilB1 (double biquadTcoilB1)
            {    
                // The third argument, 12, matches the total width in "fix<12,10>". Change the
                // width and the format string together, or the packed value and the declared size
                // will disagree.
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    28,
                    12,
                    FapiParameterType.ProductInput,
                    new FormatParameter("fix<12,10>"),
                    biquadTcoilB1);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilB1">Raw value of the Biquad filter for tCoil, Coefficient b1.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawBiquadTcoilB1 (uint biquadTcoilB1)
            {
                // Raw setters pass no FormatParameter, so the uint goes out as already-encoded
                // bits. The caller has to keep it within the 12-bit width given here.
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    28,
                    12,
                    FapiParameterType.ProductInput,
                    biquadTcoilB1);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetBiquadTcoilB2 ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    27,
                    12,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilB2">Biquad filter for tCoil, Coefficient b2</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetBiquadTcoilB2 (double biquadTcoilB2)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    27,
                    12,
                    FapiParameterType.ProductInput,
                    new FormatParameter("fix<12,10>"),
                    biquadTcoilB2);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilB2">Raw value of the Biquad filter for tCoil, Coefficient b2.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawBiquadTcoilB2 (uint biquadTcoilB2)
            {
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    27,
                    12,
                    FapiParameterType.ProductInput,
                    biquadTcoilB2);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetBiquadTcoilGlobalEnable ()
            {
                // ID 17 also appears as a ClientOutput in GetRearSignalEnabled. The ProductInput
                // type keeps this a separate parameter.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    17,
                    1,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilGlobalEnable">Enables or disables the biquad filter for the tCoil signal</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetBiquadTcoilGlobalEnable (YesNoLowercaseStep biquadTcoilGlobalEnable)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    17,
                    1,
                    FapiParameterType.ProductInput,
                    biquadTcoilGlobalEnable);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetBiquadTcoilScalingIn ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    30,
                    4,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilScalingIn">Input word length for Biquad filter for tCoil</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetBiquadTcoilScalingIn (double biquadTcoilScalingIn)
            {    
                // The width 4 agrees with "ufix<4,0>", an unsigned format with no fraction. A
                // value such as 3.0 goes out as the integer 3.
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    30,
                    4,
                    FapiParameterType.ProductInput,
                    new FormatParameter("ufix<4,0>"),
                    biquadTcoilScalingIn);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilScalingIn">Raw value of the Input word length for Biquad filter for tCoil.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawBiquadTcoilScalingIn (uint biquadTcoilScalingIn)
            {
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    30,
                    4,
                    FapiParameterType.ProductInput,
                    biquadTcoilScalingIn);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetBiquadTcoilScalingOut ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    31,
                    4,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilScalingOut">Output word length for Biquad filter for tCoil</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetBiquadTcoilScalingOut (double biquadTcoilScalingOut)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    31,
                    4,
                    FapiParameterType.ProductInput,
                    new FormatParameter("ufix<4,0>"),
                    biquadTcoilScalingOut);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="biquadTcoilScalingOut">Raw value of the Output word length for Biquad filter for tCoil.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawBiquadTcoilScalingOut (uint biquadTcoilScalingOut)
            {
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    31,
                    4,
                    FapiParameterType.ProductInput,
                    biquadTcoilScalingOut);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicA1 ()
            {
                // The Configured* getters read ClientOutput parameters, which are results rather
                // than inputs. That is why no setters exist for them.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    6,
                    12,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicA2 ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    5,
                    12,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicB0 ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    9,
                    12,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicB1 ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    8,
                    12,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicB2 ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    7,
                    12,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicScalingIn ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    10,
                    4,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetConfiguredBiquadMicScalingOut ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    11,
                    4,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetFrontMicInput ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    39,
                    3,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="frontMicInput">Select the input connected to the Front Microphone</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetFrontMicInput (SignalRouting.FrontMicInputStep_12_0 frontMicInput)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    39,
                    3,
                    FapiParameterType.ProductInput,
                    frontMicInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetGainConfigurationTcoil (int program)
            {
                // ID 10 is also used by GetConfiguredBiquadMicScalingIn under ClientOutput. The
                // per-program ClientInput type makes this a different parameter.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    10,
                    8,
                    FapiParameterType.ClientInput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="gainConfigurationTcoil">Gain for tCoil Input</param>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetGainConfigurationTcoil (double gainConfigurationTcoil, int program)
            {    
                // In the overload that takes a program, the program index comes before the value.
                // Swapping them would send the program as the gain.
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    10,
                    8,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<8,0>"),
                    program,gainConfigurationTcoil);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="gainConfigurationTcoil">Raw value of the Gain for tCoil Input.</param>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawGainConfigurationTcoil (uint gainConfigurationTcoil, int program)
            {
                // Same argument order as the formatted setter: the program index first, then the
                // raw value, limited to 8 bits.
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    10,
                    8,
                    FapiParameterType.ClientInput,
                    program,gainConfigurationTcoil);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetInvertAdcMicRouting ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    35,
                    1,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="invertAdcMicRouting">Invert Output Word of ADC microphones before ingressing audio processing</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetInvertAdcMicRouting (YesNoLowercaseStep invertAdcMicRouting)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    35,
                    1,
                    FapiParameterType.ClientInput,
                    invertAdcMicRouting);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetIsMicrophoneMuted ()
            {
                // ClientOutputStatus values reflect the current device state and have no setter.
                // Use the Send*Command methods to change them.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    22,
                    1,
                    FapiParameterType.ClientOutputStatus);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetIsReceiverMuted ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    1,
                    1,
                    FapiParameterType.ClientOutputStatus);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicCalOffset ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    15,
                    8,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="micCalOffset">Mic Calibration Offset</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetMicCalOffset (double micCalOffset)
            {    
                // The calibration offset uses the signed format "fix<8,0>" with 8 bits, the same
                // layout as TcoilCalOffset.
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    15,
                    8,
                    FapiParameterType.ProductInput,
                    new FormatParameter("fix<8,0>"),
                    micCalOffset);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="micCalOffset">Raw value of the Mic Calibration Offset.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawMicCalOffset (uint micCalOffset)
            {
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    15,
                    8,
                    FapiParameterType.ProductInput,
                    micCalOffset);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicConnection ()
            {
                // ID 1 is also used by GetIsReceiverMuted under ClientOutputStatus. The parameter
                // type is what tells them apart.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    1,
                    2,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="micConnection">Defines the selection of ADC microphones for 2 mic configurations.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetMicConnection (SignalRouting.MicConnectionStep_12_0 micConnection)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    1,
                    2,
                    FapiParameterType.ProductInput,
                    micConnection);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicGainBandsControl (int program)
            {
                // The arguments are service, ID, element width 8 and element count 16. The count
                // has to match what the device defines for this vector.
                this.RequestBuilder.ReadVector(
                    (uint)29,
                    12,
                    8,
                    16,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicGainBandsControl (uint vectorID, int program)
            {            
                // The vectorID sits between the width and the count. It has to be below the count
                // of 16 to address an existing element.
                this.RequestBuilder.ReadVectorElement(
                    (uint)29,
                    12,
                    8,
                    vectorID,
                    16,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicPathSingleMic (int program)
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    0,
                    1,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetMicPrimary ()
            {
                // ID 0 is also used by GetMicPathSingleMic as a ClientOutput. Only the
                // ProductInput type separates the two.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    0,
                    1,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="micPrimary">Primary microphone selection</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetMicPrimary (SignalRouting.MicPrimaryStep_12_0 micPrimary)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    0,
                    1,
                    FapiParameterType.ProductInput,
                    micPrimary);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetNumberOfTcoilNotches ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    6,
                    4,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="numberOfTcoilNotches">Defines the number of notches used to cut off the Felix output signal for hi-Z</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetNumberOfTcoilNotches (SignalRouting.NumberOfTcoilNotchesStep_12_0 numberOfTcoilNotches)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    6,
                    4,
                    FapiParameterType.ProductInput,
                    numberOfTcoilNotches);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetOutputModeSelection ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    38,
                    1,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="outputModeSelection">Output word length of ADC microphones</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetOutputModeSelection (SignalRouting.OutputModeSelectionStep_12_0 outputModeSelection)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    38,
                    1,
                    FapiParameterType.ClientInput,
                    outputModeSelection);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetPinnaMicInput ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    3,
                    3,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="pinnaMicInput">Select the input connected to the Pinna Microphone</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetPinnaMicInput (SignalRouting.PinnaMicInputStep_12_0 pinnaMicInput)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    3,
                    3,
                    FapiParameterType.ProductInput,
                    pinnaMicInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetRearMicAdcDecActivated (int program)
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    14,
                    4,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetRearMicForFilterBankEnabled (int program)
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    16,
                    1,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetRearMicInput ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    40,
                    3,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="rearMicInput">Select the input connected to the Rear Microphone</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRearMicInput (SignalRouting.RearMicInputStep_12_0 rearMicInput)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    40,
                    3,
                    FapiParameterType.ProductInput,
                    rearMicInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetRearSignalComposition (int program)
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    18,
                    8,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// /// <param name="program">Program index</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetRearSignalEnabled (int program)
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    17,
                    1,
                    FapiParameterType.ClientOutput,
                    program);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssEnable ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    36,
                    1,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssEnable">Enable or disable SBSS</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssEnable (OnOffLowercaseStep sbssEnable)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    36,
                    1,
                    FapiParameterType.ClientInput,
                    sbssEnable);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetAudio ()
            {
                // SBSS gain offset vectors have 5-bit elements and 12 entries. The index is the
                // source ID, as the parameter comment describes.
                this.RequestBuilder.ReadVector(
                    (uint)29,
                    9,
                    5,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetAudio (uint vectorID)
            {            
                this.RequestBuilder.ReadVectorElement(
                    (uint)29,
                    9,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetAudio">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetAudio (System.Collections.Generic.IEnumerable<double> sbssGainOffsetAudio)
            {    
                // A whole-vector write passes no element count, so the number of items enumerated
                // from sbssGainOffsetAudio sets how much is written. Anything other than 12 items
                // will not line up with the 12 entries the reads expect.
                this.RequestBuilder.WriteVector(
                    (uint)29,
                    9,
                    5,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetAudio);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetAudio">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetAudio (uint vectorID, double sbssGainOffsetAudio)
            {
                // A single-element write also passes the count of 12, alongside the vectorID and
                // the 5-bit format. These have to stay consistent with GetSbssGainOffsetAudio.
                this.RequestBuilder.WriteVectorElement(
                    (uint)29,
                    9,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetAudio);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetAudio">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetAudio (System.Collections.Generic.IEnumerable<uint> sbssGainOffsetAudio)
            {
                // The raw vector values are sent without the "fix<5,0>" conversion. Each uint has
                // to fit in 5 bits.
                this.RequestBuilder.WriteRawVector(
                    (uint)29,
                    9,
                    5,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetAudio);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetAudio">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetAudio (uint vectorID, uint sbssGainOffsetAudio)
            {
                this.RequestBuilder.WriteRawVectorElement(
                    (uint)29,
                    9,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetAudio);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetTelephone ()
            {
                this.RequestBuilder.ReadVector(
                    (uint)29,
                    11,
                    5,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetTelephone (uint vectorID)
            {            
                this.RequestBuilder.ReadVectorElement(
                    (uint)29,
                    11,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetTelephone">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetTelephone (System.Collections.Generic.IEnumerable<double> sbssGainOffsetTelephone)
            {    
                // This follows the same 5-bit, 12-entry layout as the audio offsets, under ID 11.
                // Only the ID separates the telephone table from the others.
                this.RequestBuilder.WriteVector(
                    (uint)29,
                    11,
                    5,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetTelephone);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetTelephone">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetTelephone (uint vectorID, double sbssGainOffsetTelephone)
            {
                this.RequestBuilder.WriteVectorElement(
                    (uint)29,
                    11,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetTelephone);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetTelephone">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetTelephone (System.Collections.Generic.IEnumerable<uint> sbssGainOffsetTelephone)
            {
                this.RequestBuilder.WriteRawVector(
                    (uint)29,
                    11,
                    5,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetTelephone);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetTelephone">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetTelephone (uint vectorID, uint sbssGainOffsetTelephone)
            {
                this.RequestBuilder.WriteRawVectorElement(
                    (uint)29,
                    11,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetTelephone);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetTv ()
            {
                this.RequestBuilder.ReadVector(
                    (uint)29,
                    8,
                    5,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssGainOffsetTv (uint vectorID)
            {            
                this.RequestBuilder.ReadVectorElement(
                    (uint)29,
                    8,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetTv">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetTv (System.Collections.Generic.IEnumerable<double> sbssGainOffsetTv)
            {    
                // This is the TV variant of the same 5-bit, 12-entry layout, under ID 8.
                this.RequestBuilder.WriteVector(
                    (uint)29,
                    8,
                    5,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetTv);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetTv">Array of SBSS gain offsets, index references source ID</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssGainOffsetTv (uint vectorID, double sbssGainOffsetTv)
            {
                this.RequestBuilder.WriteVectorElement(
                    (uint)29,
                    8,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    new FormatParameter("fix<5,0>"),
                    sbssGainOffsetTv);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssGainOffsetTv">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetTv (System.Collections.Generic.IEnumerable<uint> sbssGainOffsetTv)
            {
                this.RequestBuilder.WriteRawVector(
                    (uint)29,
                    8,
                    5,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetTv);
                return this;
    
            }            
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <param name="sbssGainOffsetTv">Raw value of the Array of SBSS gain offsets, index references source ID.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawSbssGainOffsetTv (uint vectorID, uint sbssGainOffsetTv)
            {
                this.RequestBuilder.WriteRawVectorElement(
                    (uint)29,
                    8,
                    5,
                    vectorID,
                    12,
                    FapiParameterType.ClientInput,
                    sbssGainOffsetTv);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSbssSourceSelected ()
            {
                // The 2-bit width here matches the argument width of command 4, which uses the
                // same source enumeration range.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    37,
                    2,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="sbssSourceSelected">Controls which source is initially streamed via SBSS refer also to SBSS command</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSbssSourceSelected (SignalRouting.SbssSourceSelectedStep_12_0 sbssSourceSelected)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    37,
                    2,
                    FapiParameterType.ClientInput,
                    sbssSourceSelected);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSelectedSbssStreamingOffsets ()
            {
                // This vector has 16 elements of 5 bits, a different count from the 12-entry SBSS
                // offset tables. It is read-only because it is a ClientOutput.
                this.RequestBuilder.ReadVector(
                    (uint)29,
                    2,
                    5,
                    16,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <param name="vectorID">ID of the vector element.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSelectedSbssStreamingOffsets (uint vectorID)
            {            
                this.RequestBuilder.ReadVectorElement(
                    (uint)29,
                    2,
                    5,
                    vectorID,
                    16,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSignalRoutingGainConfigurationAstr ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    3,
                    8,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSignalRoutingGainConfigurationTcoil ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    21,
                    8,
                    FapiParameterType.ClientOutput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSignalRoutingSbssActiveStreamedSource ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    13,
                    2,
                    FapiParameterType.ClientOutputStatus);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSoftStartEnable ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    7,
                    1,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="softStartEnable">Enable SoftStart</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSoftStartEnable (YesNoLowercaseStep softStartEnable)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    7,
                    1,
                    FapiParameterType.ClientInput,
                    softStartEnable);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetSwitchOffTcoilNotches ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    5,
                    1,
                    FapiParameterType.ClientInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="switchOffTcoilNotches">Switch On or Off Felix output signal for hi-Z</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetSwitchOffTcoilNotches (YesNoLowercaseStep switchOffTcoilNotches)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    5,
                    1,
                    FapiParameterType.ClientInput,
                    switchOffTcoilNotches);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTcoilCalOffset ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    33,
                    8,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilCalOffset">TCoil Calibration Offset</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTcoilCalOffset (double tcoilCalOffset)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    33,
                    8,
                    FapiParameterType.ProductInput,
                    new FormatParameter("fix<8,0>"),
                    tcoilCalOffset);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilCalOffset">Raw value of the TCoil Calibration Offset.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetRawTcoilCalOffset (uint tcoilCalOffset)
            {
                this.RequestBuilder.WriteRawScalar(
                    (uint)29,
                    33,
                    8,
                    FapiParameterType.ProductInput,
                    tcoilCalOffset);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTcoilFelixCurrBooster ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    34,
                    1,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilFelixCurrBooster">Turn on the current boost of the Felix
            /// circuit. The Felix current boost raises the sensitivity in common mode and maintains linearity</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTcoilFelixCurrBooster (SignalRouting.TcoilFelixCurrBoosterStep_12_0 tcoilFelixCurrBooster)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    34,
                    1,
                    FapiParameterType.ProductInput,
                    tcoilFelixCurrBooster);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTcoilFelixGainBooster ()
            {
                // ID 13 is also read as ClientOutputStatus by
                // GetSignalRoutingSbssActiveStreamedSource. Both use a 2-bit width but are
                // different parameters.
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    13,
                    2,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilFelixGainBooster">Gain boost of the Felix circuit. Lo gain raises input impedance,
            /// High gain enables a tight regulation for the low tcoil output impedance, which keeps CMRR high</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTcoilFelixGainBooster (SignalRouting.TcoilFelixGainBoosterStep_12_0 tcoilFelixGainBooster)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    13,
                    2,
                    FapiParameterType.ProductInput,
                    tcoilFelixGainBooster);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTCoilFelixGainPreAmpIn ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    14,
                    3,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilFelixGainPreAmpIn">The Preamplifier input stage is differential with 2 stages of 20dB gain
            /// each. On each stage differential input impedance can be reduced using the
            /// parameter. Low impedance is necessary if the tCoil input buffer is used.
            /// Normal input stage gain is 2000.</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTCoilFelixGainPreAmpIn (SignalRouting.TCoilFelixGainPreAmpInStep_12_0 tcoilFelixGainPreAmpIn)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    14,
                    3,
                    FapiParameterType.ProductInput,
                    tcoilFelixGainPreAmpIn);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTCoilInput ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    2,
                    3,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilInput">Selects the input pins in the Tcoil/Telecoil case. 
            /// Depending on the connection of the T-Coil either a 
            /// positive or negative mono signal in infinite Z or 111 Ohm can be routed to T-Coil ADC input</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTCoilInput (SignalRouting.TCoilInputStep_12_0 tcoilInput)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    2,
                    3,
                    FapiParameterType.ProductInput,
                    tcoilInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetTCoilType ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    4,
                    1,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="tcoilType">TCoil sensor type (VCOIL or INDUCTOR)</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetTCoilType (SignalRouting.TCoilTypeStep_12_0 tcoilType)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    4,
                    1,
                    FapiParameterType.ProductInput,
                    tcoilType);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to retrieve signal routing data.
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 GetVcoilVoltage ()
            {
                this.RequestBuilder.ReadScalar(
                    (uint)29,
                    32,
                    1,
                    FapiParameterType.ProductInput);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing data.
            /// </summary>
            /// <param name="vcoilVoltage">Calibration voltage to IDAC while VCoil type T-Coil is used</param>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SetVcoilVoltage (SignalRouting.VcoilVoltageStep_12_0 vcoilVoltage)
            {    
                this.RequestBuilder.WriteScalar(
                    (uint)29,
                    32,
                    1,
                    FapiParameterType.ProductInput,
                    vcoilVoltage);
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing commands 
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SendMuteReceiverCommand ()
            {
                // Commands 0 to 3 take no arguments, so an empty FapiCommandParameters is sent.
                // Command IDs are numbered separately from the parameter IDs.
                this.RequestBuilder.SendCommand(
                    (uint)29,
                    0,
                    new FapiCommandParameters());
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing commands 
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SendUnmuteReceiverCommand ()
            {
                // Command 1 is the counterpart of command 0. GetIsReceiverMuted reflects the
                // result.
                this.RequestBuilder.SendCommand(
                    (uint)29,
                    1,
                    new FapiCommandParameters());
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing commands 
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SendMuteMicrophoneCommand ()
            {
                // Command 2 mutes the microphone. GetIsMicrophoneMuted (status ID 22) is the
                // matching read-back.
                this.RequestBuilder.SendCommand(
                    (uint)29,
                    2,
                    new FapiCommandParameters());
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing commands 
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SendUnmuteMicrophoneCommand ()
            {
                // Command 3 is the counterpart of command 2. Keep the IDs paired if either one
                // changes.
                this.RequestBuilder.SendCommand(
                    (uint)29,
                    3,
                    new FapiCommandParameters());
                return this;
    
            }
            
            /// <summary>
            /// Send Fapi commands to set signal routing commands 
            /// </summary>
            /// <returns>Returns itself.</returns>
            public virtual SignalRouting.Communication_12_0 SendSbssSetStreamedSourceCommand (SignalRouting.CommandInput_SbssSourceStep_12_0 sbssSource)
            {
                // The source ID is packed into a 2-bit argument, the same width as
                // SbssSourceSelected (ID 37). IDs above 3 will not fit.
                this.RequestBuilder.SendCommand(
                    (uint)29,
                    4,
                    new FapiCommandParameters(
                    new BinaryArgument(
                        (uint)sbssSource.ID,
                        2)));
                return this;
    
            }
        }
        
    }
}
