using System;
using System.Linq;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// These are the descriptors for service 29, version 9.2. A parameter is identified by its
        /// number and its type together, because the same number is reused across ProductInput,
        /// ClientOutput, ClientInput and ClientOutputStatus. For example, 19 is both
        /// BiquadEnabledForFrontMic and BiquadMicA1.
        /// </summary>
        public static class Parameters_9_2
        {
            /// <summary>
            /// Number 4 also names TCoilType, but as ProductInput. Both entries differ only by
            /// type.
            /// </summary>
            public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut"));

            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut"));

            /// <summary>
            /// ProductInput 19 is BiquadMicA1, so this flag is found only together with the
            /// ClientOutput type.
            /// </summary>
            public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic"));

            public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic"));

            /// <summary>
            /// The microphone coefficient numbers run A2=18, A1=19, B2=20, B1=21, B0=22. They count
            /// down within each letter group rather than following the name order, so the number
            /// cannot be worked out from the name.
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA1"));

            public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA2"));

            public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB0"));

            public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB1"));

            public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB2"));

            /// <summary>
            /// ClientOutput 16 is RearMicForFilterBankEnabled, which is a different parameter from
            /// this global enable.
            /// </summary>
            public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable"));

            public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn"));

            public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut"));

            /// <summary>
            /// ProductInput 15 is MicCalOffset, which is not this 2-element vector.
            /// </summary>
            public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration"));

            /// <summary>
            /// The tele-coil coefficients repeat the microphone ordering at 25 to 29: A2=25, A1=26,
            /// B2=27, B1=28, B0=29. After them come ScalingIn 30 and ScalingOut 31.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1"));

            public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2"));

            public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0"));

            public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1"));

            public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2"));

            /// <summary>
            /// ClientOutput 17 is RearSignalEnabled, which is not this enable.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable"));

            public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn"));

            public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut"));

            /// <summary>
            /// The ClientOutput Configured coefficients use the same descending order at 5 to 9:
            /// A2=5, A1=6, B2=7, B1=8, B0=9. ScalingIn is 10 and ScalingOut is 11 after them.
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1"));

            public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2"));

            public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0"));

            public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1"));

            public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2"));

            public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn"));

            public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut"));

            public static readonly FapiParameter DaiConnected = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "DaiConnected"));

            public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil"));

            public static readonly FapiParameter InvertAdcMicRouting = new FapiParameter(new NumericFapiParameterID(29, 35, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "InvertAdcMicRouting"));

            /// <summary>
            /// Status number 23 is separate from ProductInput 23, BiquadMicScalingIn.
            /// </summary>
            public static readonly FapiParameter IsMicrophoneMuted = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsMicrophoneMuted"));

            /// <summary>
            /// Status number 1 is separate from ProductInput 1, MicConnection, and from command 1,
            /// UnmuteReceiverCommand.
            /// </summary>
            public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsReceiverMuted"));

            public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicCalOffset"));

            public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicConnection"));

            public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicGainBandsControl"));

            /// <summary>
            /// Number 0 appears twice: here as ClientOutput, and as MicPrimary under ProductInput.
            /// </summary>
            public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicPathSingleMic"));

            public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicPrimary"));

            public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches"));

            public static readonly FapiParameter OutputModeSelection = new FapiParameter(new NumericFapiParameterID(29, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "OutputModeSelection"));

            public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated"));

            public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled"));

            public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalComposition"));

            public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalEnabled"));

            public static readonly FapiParameter SbssEnable = new FapiParameter(new NumericFapiParameterID(29, 36, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssEnable"));

            public static readonly FapiParameter SbssGainOffsetAudio = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetAudio"));

            public static readonly FapiParameter SbssGainOffsetTelephone = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTelephone"));

            public static readonly FapiParameter SbssGainOffsetTv = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTv"));

            public static readonly FapiParameter SbssLastStreamingSource = new FapiParameter(new NumericFapiParameterID(29, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SbssLastStreamingSource"));

            public static readonly FapiParameter SbssSourceSelected = new FapiParameter(new NumericFapiParameterID(29, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssSourceSelected"));

            public static readonly FapiParameter SbssTimeSinceStreaming = new FapiParameter(new NumericFapiParameterID(29, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SbssTimeSinceStreaming"));

            public static readonly FapiParameter SelectedSbssStreamingOffsets = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SelectedSbssStreamingOffsets"));

            public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr"));

            public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai"));

            public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil"));

            public static readonly FapiParameter SignalRoutingSbssActiveStreamedSource = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SignalRoutingSbssActiveStreamedSource"));

            public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SoftStartEnable"));

            public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches"));

            public static readonly FapiParameter TcoilCalOffset = new FapiParameter(new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilCalOffset"));

            public static readonly FapiParameter TCoilConnected = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilConnected"));

            public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster"));

            public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster"));

            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn"));

            /// <summary>
            /// This shares number 4 with ActiveAuxTCoilFelixGainPreAmpOut, which is ClientOutput.
            /// </summary>
            public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilType"));

            public static readonly FapiParameter VcoilVoltage = new FapiParameter(new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "VcoilVoltage"));
        }

        /// <summary>
        /// Each factory here builds a new tuple of command ID and arguments, and does nothing else.
        /// The command numbers 0 to 4 share service 29 with the parameters but are counted
        /// separately, so command 2 has no link to parameter 2.
        /// </summary>
        public static class Commands_9_2
        {
            /// <summary>
            /// Mute the receiver.
            /// 
            /// Command ID: [29][0][0000:0000]
            /// </summary>
            /// <returns></returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                // The mute and unmute commands carry no payload, so an empty BinaryArgument array
                // is passed. Item1 holds the command ID and Item2 holds the arguments.
                var cmd = new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                   new NumericFapiCommandID(29, 0),
                   new FapiCommandParameters(
                      new BinaryArgument[0]));

                return cmd;
            }

            /// <summary>
            /// Unmute the receiver.
            /// 
            /// Command ID: [29][1][0000:0001]
            /// </summary>
            /// <returns></returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
            {
                // The empty argument array means the unmute command differs from the mute command
                // only by its number, 1 instead of 0.
                var cmd = new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                   new NumericFapiCommandID(29, 1),
                   new FapiCommandParameters(
                      new BinaryArgument[0]));

                return cmd;
            }

            /// <summary>
            /// Mute the microphone.
            /// 
            /// Command ID: [29][2][0000:0010]
            /// </summary>
            /// <returns></returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                // The microphone mute uses number 2, which follows the receiver pair at 0 and 1.
                var cmd = new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                   new NumericFapiCommandID(29, 2),
                   new FapiCommandParameters(
                      new BinaryArgument[0]));

                return cmd;
            }

            /// <summary>
            /// Unmute the microphone.
            /// 
            /// Command ID: [29][3][0000:0011]
            /// </summary>
            /// <returns></returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                // The microphone unmute uses number 3, which keeps the mute and unmute pairs on
                // adjacent numbers.
                var cmd = new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                   new NumericFapiCommandID(29, 3),
                   new FapiCommandParameters(
                      new BinaryArgument[0]));

                return cmd;
            }

            /// <summary>
            /// Set the source for streaming the received SBSS signal.
            /// 
            /// Command ID: [29][4][0000:0100]
            /// </summary>
            /// <returns></returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SbssSetStreamedSourceCommand(CommandInput_SbssSourceStep_9_2 sbssSource)
            {
                // The second BinaryArgument value is the field width of 2 bits, as the inline note
                // marks, so only source IDs 0 to 3 fit. The ID of the step is cast to uint and
                // sent as the only argument.
                var cmd = new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                   new NumericFapiCommandID(29, 4),
                   new FapiCommandParameters(
                      new BinaryArgument((uint) sbssSource.ID  /* []'SbssSource' : unused=# of bits */
                         , 2)));

                return cmd;
            }
        }

        #region Communication

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "9.2", IsReleased = true)]
        public partial class Communication_9_2 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is handed to the base class, and every Get and Set method below writes
            /// through it as RequestBuilder.
            /// </summary>
            public Communication_9_2(IFapiRequestBuilder fapiRequestBuilder)
               : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Gets the value of ActiveAuxTCoilFelixGainPreAmpOut from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetActiveAuxTCoilFelixGainPreAmpOut()
            {
                // Read scalar FAPI parameter [29][4][4:0100]
                RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput);
                // Returning this lets reads and writes be chained on the same builder. The
                // [29][4][4:0100] comment gives service, number, bit width and the number in
                // binary.
                return this;
            }

            /// <summary>
            /// Gets the value of AuxTCoilFelixGainPreAmpOut from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetAuxTCoilFelixGainPreAmpOut()
            {
                // Read scalar FAPI parameter [29][12][4:1100]
                RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput);
                // This reads ProductInput parameter 12. That is a separate parameter from
                // ClientOutput 4, which GetActiveAuxTCoilFelixGainPreAmpOut reads, although both
                // are 4 bits wide.
                return this;
            }

            /// <summary>
            /// Synchronize the gain set for auxiliary tele-coil.
            /// This step must written after a normal FieldStrength control step is written.
            /// And right after that the command AuxTCoilSynchronized must be sent. if updateFSControl is set to nonzero, FieldStrength control step is updated accordingly.
            /// </summary>
            public virtual Communication_9_2 SetAuxTCoilFelixGainPreAmpOut(AuxTCoilFelixGainPreAmpOutStep_9_2 auxTCoilFelixGainPreAmpOut)
            {
                // Write scalar FAPI parameter [29][12][4:1100]
                RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput,
                   (Step) auxTCoilFelixGainPreAmpOut);
                // The cast to Step hands the builder the generic step form, which this WriteScalar
                // overload takes in place of a format and a double. The 4-bit width must match
                // GetAuxTCoilFelixGainPreAmpOut.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadEnabledForFrontMic from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadEnabledForFrontMic(int program)
            {
                // Read scalar FAPI parameter [29][19][1:10011]
                RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program);
                // The program argument makes this a per-program read. The ProductInput coefficient
                // getters below take no program.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadEnabledForRearMic from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadEnabledForRearMic(int program)
            {
                // Read scalar FAPI parameter [29][20][1:10100]
                RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program);
                // ClientOutput 20 is this 1-bit flag, while ProductInput 20 is BiquadMicB2, so the
                // type must stay paired with the number.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicA1 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicA1()
            {
                // Read scalar FAPI parameter [29][19][12:10011]
                RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput);
                // The width of 12 here must match SetBiquadMicA1 and SetRawBiquadMicA1, since all
                // three address ProductInput parameter 19.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicA1(double biquadMicA1)
            {
                // Write scalar FAPI parameter [29][19][12:10011]
                RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadMicA1);
                // The fix<12,10> format turns the double into a signed 12-bit word with 10
                // fraction bits. For example, 1.0 becomes 1024 and 0.5 becomes 512, so only values
                // from -2.0 up to 2047/1024, about 1.999, can be represented.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicA1(uint biquadMicA1)
            {
                // Write scalar FAPI parameter [29][19][12:10011]
                RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
                // No format is applied here. The caller passes the already encoded 12-bit word, so
                // unity is 1024 rather than 1.0, and -1.0 in two's complement is 3072. The value
                // must fit in 12 bits.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicA2 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicA2()
            {
                // Read scalar FAPI parameter [29][18][12:10010]
                RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicA2(double biquadMicA2)
            {
                // Write scalar FAPI parameter [29][18][12:10010]
                RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadMicA2);
                // A2 uses the same fix<12,10> encoding as A1, so 1.0 again maps to 1024 and the
                // range is again about -2.0 to 1.999.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicA2(uint biquadMicA2)
            {
                // Write scalar FAPI parameter [29][18][12:10010]
                RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
                // The raw A2 word is the encoded 12-bit value, the same as for the raw A1 setter.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicB0 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicB0()
            {
                // Read scalar FAPI parameter [29][22][12:10110]
                RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicB0(double biquadMicB0)
            {
                // Write scalar FAPI parameter [29][22][12:10110]
                RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadMicB0);
                // B0 is the highest microphone coefficient number, 22, even though its name sorts
                // first among the coefficients.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicB0(uint biquadMicB0)
            {
                // Write scalar FAPI parameter [29][22][12:10110]
                RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicB1 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicB1()
            {
                // Read scalar FAPI parameter [29][21][12:10101]
                RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicB1(double biquadMicB1)
            {
                // Write scalar FAPI parameter [29][21][12:10101]
                RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadMicB1);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicB1(uint biquadMicB1)
            {
                // Write scalar FAPI parameter [29][21][12:10101]
                RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
                // The raw B1 word must already be the fix<12,10> encoding, with 10 fraction bits.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicB2 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicB2()
            {
                // Read scalar FAPI parameter [29][20][12:10100]
                RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicB2(double biquadMicB2)
            {
                // Write scalar FAPI parameter [29][20][12:10100]
                RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadMicB2);
                // B2 uses number 20, the same number as the BiquadEnabledForRearMic flag, but
                // under ProductInput.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicB2(uint biquadMicB2)
            {
                // Write scalar FAPI parameter [29][20][12:10100]
                RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicGlobalEnable from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicGlobalEnable()
            {
                // Read scalar FAPI parameter [29][16][1:10000]
                RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicGlobalEnable(
               YesNoLowercaseStep biquadMicGlobalEnable)
            {
                // Write scalar FAPI parameter [29][16][1:10000]
                RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput,
                   (Step) biquadMicGlobalEnable);
                // This 1-bit parameter takes a YesNoLowercaseStep cast to Step instead of a format
                // string and a double. The step carries the choice, not a number to encode.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicScalingIn from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicScalingIn()
            {
                // Read scalar FAPI parameter [29][23][4:10111]
                RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicScalingIn(double biquadMicScalingIn)
            {
                // Write scalar FAPI parameter [29][23][4:10111]
                RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput,
                   new FormatParameter("ufix<4,0>"), biquadMicScalingIn);
                // ufix<4,0> is an unsigned 4-bit integer with no fraction bits, so only whole
                // values from 0 to 15 fit. For example, 3.0 is written as the raw value 3.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
            {
                // Write scalar FAPI parameter [29][23][4:10111]
                RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
                // The raw form of the 4-bit scaling uses the same number as the double form,
                // because ufix<4,0> has no fraction bits. 3 means 3.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadMicScalingOut from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadMicScalingOut()
            {
                // Read scalar FAPI parameter [29][24][4:11000]
                RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadMicScalingOut(double biquadMicScalingOut)
            {
                // Write scalar FAPI parameter [29][24][4:11000]
                RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput,
                   new FormatParameter("ufix<4,0>"), biquadMicScalingOut);
                // The output scaling has the same ufix<4,0> range of 0 to 15 as the input scaling,
                // but it is a separate parameter, number 24 rather than 23.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for microphone signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
            {
                // Write scalar FAPI parameter [29][24][4:11000]
                RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadSetConfiguration from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadSetConfiguration()
            {
                // Read vector FAPI parameter [29][15][8:2][x00001111]
                RequestBuilder.ReadVector(29, 15, 2, 8, FapiParameterType.ClientOutput);
                // The vector has 2 elements of 8 bits each. ReadVector takes the element count
                // before the width, so its width sits in the fourth position, not the third as in
                // the scalar calls.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadSetConfiguration from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadSetConfiguration(uint vectorID)
            {
                // Read vector FAPI parameter [29][15][8:2][x00001111] with vector element id
                RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 8, FapiParameterType.ClientOutput);
                // vectorID selects one of the two elements. It goes between the element count and
                // the width, so swapping arguments here would still compile.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilA1 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilA1()
            {
                // Read scalar FAPI parameter [29][26][12:11010]
                RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadTcoilA1(double biquadTcoilA1)
            {
                // Write scalar FAPI parameter [29][26][12:11010]
                RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadTcoilA1);
                // The tele-coil coefficients use the same fix<12,10> layout as the microphone
                // ones. 0.25 becomes 256.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadTcoilA1(uint biquadTcoilA1)
            {
                // Write scalar FAPI parameter [29][26][12:11010]
                RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
                // The raw tele-coil word follows the same 12-bit encoding, so 256 stands for 0.25.
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilA2 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilA2()
            {
                // Read scalar FAPI parameter [29][25][12:11001]
                RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadTcoilA2(double biquadTcoilA2)
            {
                // Write scalar FAPI parameter [29][25][12:11001]
                RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadTcoilA2(uint biquadTcoilA2)
            {
                // Write scalar FAPI parameter [29][25][12:11001]
                RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilB0 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilB0()
            {
                // Read scalar FAPI parameter [29][29][12:11101]
                RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadTcoilB0(double biquadTcoilB0)
            {
                // Write scalar FAPI parameter [29][29][12:11101]
                RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadTcoilB0);
                // B0 for the tele-coil is number 29, the highest in its group.
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadTcoilB0(uint biquadTcoilB0)
            {
                // Write scalar FAPI parameter [29][29][12:11101]
                RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilB1 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilB1()
            {
                // Read scalar FAPI parameter [29][28][12:11100]
                RequestBuilder.ReadScalar(29, 28, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadTcoilB1(double biquadTcoilB1)
            {
                // Write scalar FAPI parameter [29][28][12:11100]
                RequestBuilder.WriteScalar(29, 28, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadTcoilB1(uint biquadTcoilB1)
            {
                // Write scalar FAPI parameter [29][28][12:11100]
                RequestBuilder.WriteRawScalar(29, 28, 12, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilB2 from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilB2()
            {
                // Read scalar FAPI parameter [29][27][12:11011]
                RequestBuilder.ReadScalar(29, 27, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetBiquadTcoilB2(double biquadTcoilB2)
            {
                // Write scalar FAPI parameter [29][27][12:11011]
                RequestBuilder.WriteScalar(29, 27, 12, FapiParameterType.ProductInput,
                   new FormatParameter("fix<12,10>"), biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// Configuration of the fixed coefficients for induction coil signal.
            /// </summary>
            public virtual Communication_9_2 SetRawBiquadTcoilB2(uint biquadTcoilB2)
            {
                // Write scalar FAPI parameter [29][27][12:11011]
                RequestBuilder.WriteRawScalar(29, 27, 12, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// Gets the value of BiquadTcoilGlobalEnable from the product/Device.
            /// </summary>
            public virtual Communication_9_2 GetBiquadTcoilGlobalEnable()
            {
                // Read scalar FAPI parameter [29][17][1:10001]
                RequestBuilder.ReadScalar(29, 17, 1, FapiParameterType.ProductInput);
                // This reads ProductInput 17, a 1-bit flag whose setter is not part of this class
                // section.
                return this;
            }
        }
        #endregion
    }
}
