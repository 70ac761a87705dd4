/*
 * Defines version 11.0 of the SignalRouting FAPI service (service ID 29) in three parts: a table
 * of parameter descriptors, factories for command IDs with their arguments, and a chainable
 * request generator. Each descriptor pairs a numeric ID (service, index, parameter type) with a
 * named ID, and an index is only unique together with its type, so the same index appears under
 * several types. The command factories keep no state and build a new tuple on every call. Each
 * generator method adds one read or write to the builder passed to the constructor, with the same
 * service, index and type as the matching descriptor, and returns the same instance so calls can
 * be chained. Every class here carries the Obsolete attribute, so each reference to it raises a
 * compiler warning.
 */
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        ///<summary>Contains information about the FAPI parameters used by the service's communication interface</summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_11_0
        {
            /// <summary>
            /// Client-output counterpart of AuxTCoilFelixGainPreAmpOut on the next line: it sits at
            /// index 4 under ClientOutput, while the product input uses index 12. The request
            /// generator reads both with a width of 4, but only the product input has a setter.
            /// </summary>
            public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut"));
            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut"));
            /// <summary>
            /// Indices are reused across parameter types: 19 here under ClientOutput is also
            /// BiquadMicA1 under ProductInput two lines down. Any lookup must therefore match on
            /// both the index and the FapiParameterType, not on the index alone.
            /// </summary>
            public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic"));
            public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic"));
            /// <summary>
            /// The mic biquad coefficients are numbered in reverse order of their names: A2 is 18,
            /// A1 is 19, B2 is 20, B1 is 21 and B0 is 22. A new entry cannot be numbered by copying
            /// its alphabetical neighbour.
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA1"));
            public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA2"));
            public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB0"));
            public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB1"));
            public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB2"));
            /// <summary>
            /// The enables are 16 for the mic and 17 for the T-coil, below both coefficient blocks,
            /// while the scaling pairs follow the coefficients (23/24 for the mic, 30/31 for the
            /// T-coil).
            /// </summary>
            public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable"));
            /// <summary>
            /// Read and written with a width of 4 and the format "ufix&lt;4,0&gt;", unlike the
            /// coefficients, which use a width of 12 and "fix&lt;12,10&gt;".
            /// </summary>
            public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn"));
            public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut"));
            /// <summary>
            /// Read only as a vector of 2 elements with a width of 8 each, either whole or one
            /// element at a time.
            /// </summary>
            public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration"));
            /// <summary>
            /// The T-coil coefficients repeat the reversed mic order seven places higher: A2 is 25,
            /// A1 is 26, B2 is 27, B1 is 28 and B0 is 29.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1"));
            public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2"));
            public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0"));
            public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1"));
            public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2"));
            public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable"));
            public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn"));
            public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut"));
            /// <summary>
            /// The Configured* entries mirror the ProductInput mic coefficients under ClientOutput
            /// with the same reversed order (A2 5, A1 6, B2 7, B1 8, B0 9), followed by ScalingIn
            /// at 10 and ScalingOut at 11.
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1"));
            public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2"));
            public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0"));
            public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1"));
            public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2"));
            public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn"));
            public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut"));
            public static readonly FapiParameter FrontMicInput = new FapiParameter(new NumericFapiParameterID(29, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "FrontMicInput"));
            /// <summary>
            /// Index 10 under ClientInput; it is a different parameter from
            /// ConfiguredBiquadMicScalingIn at ClientOutput 10 and from
            /// SignalRoutingGainConfigurationTcoil at ClientOutput 21.
            /// </summary>
            public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil"));
            public static readonly FapiParameter InvertAdcMicRouting = new FapiParameter(new NumericFapiParameterID(29, 35, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "InvertAdcMicRouting"));
            /// <summary>
            /// ClientOutputStatus is its own type, so index 23 here does not clash with
            /// BiquadMicScalingIn at ProductInput 23, nor index 1 on the next line with
            /// MicConnection at ProductInput 1.
            /// </summary>
            public static readonly FapiParameter IsMicrophoneMuted = new FapiParameter(new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsMicrophoneMuted"));
            public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsReceiverMuted"));
            public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicCalOffset"));
            public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicConnection"));
            public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicGainBandsControl"));
            /// <summary>
            /// Index 0 is taken twice: by MicPathSingleMic under ClientOutput and by MicPrimary
            /// under ProductInput on the next line.
            /// </summary>
            public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicPathSingleMic"));
            public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicPrimary"));
            public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches"));
            public static readonly FapiParameter OutputModeSelection = new FapiParameter(new NumericFapiParameterID(29, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "OutputModeSelection"));
            public static readonly FapiParameter PinnaMicInput = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "PinnaMicInput"));
            public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated"));
            public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled"));
            public static readonly FapiParameter RearMicInput = new FapiParameter(new NumericFapiParameterID(29, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "RearMicInput"));
            public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalComposition"));
            public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalEnabled"));
            /// <summary>
            /// The SBSS client inputs are split across the index range: 36 and 37 for enable and
            /// source, and 8, 9 and 11 for the gain offsets, with GainConfigurationTcoil at 10
            /// between them.
            /// </summary>
            public static readonly FapiParameter SbssEnable = new FapiParameter(new NumericFapiParameterID(29, 36, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssEnable"));
            public static readonly FapiParameter SbssGainOffsetAudio = new FapiParameter(new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetAudio"));
            public static readonly FapiParameter SbssGainOffsetTelephone = new FapiParameter(new NumericFapiParameterID(29, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTelephone"));
            public static readonly FapiParameter SbssGainOffsetTv = new FapiParameter(new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTv"));
            public static readonly FapiParameter SbssSourceSelected = new FapiParameter(new NumericFapiParameterID(29, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssSourceSelected"));
            public static readonly FapiParameter SelectedSbssStreamingOffsets = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SelectedSbssStreamingOffsets"));
            public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr"));
            public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai"));
            public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil"));
            public static readonly FapiParameter SignalRoutingSbssActiveStreamedSource = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SignalRoutingSbssActiveStreamedSource"));
            public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SoftStartEnable"));
            public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches"));
            public static readonly FapiParameter TcoilCalOffset = new FapiParameter(new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilCalOffset"));
            public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster"));
            public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster"));
            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn"));
            public static readonly FapiParameter TCoilInput = new FapiParameter(new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilInput"));
            public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilType"));
            public static readonly FapiParameter VcoilVoltage = new FapiParameter(new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "VcoilVoltage"));

            /// <summary>
            /// An explicit static constructor, even an empty one, stops C# from marking the class
            /// beforefieldinit, so the readonly fields above are initialized just before the class
            /// is first used rather than at a time the runtime chooses.
            /// </summary>
            static Parameters_11_0() { ;
            }
        }

        ///<summary>Contains information about the FAPI commands used by the service's communication interface </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_11_0
        {
            ///<summary>Mute the voice path for active noise cancellation (by default the source ANC is muted).</summary>
            ///<returns>Tuple of the FAPI command ID and parameters</returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                // Command index 0 with an empty BinaryArgument array, so the command carries no
                // payload; a new tuple and argument list are built on every call, and callers
                // share no instance.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 0),new FapiCommandParameters(new BinaryArgument[0]));
            }
            ///<summary>Unmute the voice path for active noise cancellation (by default the source ANC is muted).</summary>
            ///<returns>Tuple of the FAPI command ID and parameters</returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
            {
                // Index 1, the unmute partner of index 0 above; like it, it sends no arguments.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 1),new FapiCommandParameters(new BinaryArgument[0]));
            }
            ///<summary>Mute the speech path for the voice path.</summary>
            ///<returns>Tuple of the FAPI command ID and parameters</returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                // Index 2; the microphone pair uses indices 2 and 3, after the receiver pair at 0
                // and 1.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 2),new FapiCommandParameters(new BinaryArgument[0]));
            }
            ///<summary>Unmute the speech path for the voice path.</summary>
            ///<returns>Tuple of the FAPI command ID and parameters</returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                // Index 3, again with no arguments.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 3),new FapiCommandParameters(new BinaryArgument[0]));
            }
            ///<summary>Sets the streamed source</summary>
            ///<returns>Tuple of the FAPI command ID and parameters</returns>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> SbssSetStreamedSourceCommand(CommandInput_SbssSourceStep_11_0 sbssSource)
            {
                // The only command here that takes an argument: the step's ID is cast to uint and
                // packed as a single BinaryArgument, with 2 as the constructor's second value. For
                // example, a step whose ID is 3 is sent as one argument holding 3u with that 2.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 4),new FapiCommandParameters(new BinaryArgument[]{  new BinaryArgument((uint) sbssSource.ID, 2)}));
            }
        }
        ///<summary>Fapi communication class used by <see cref="FapiAccessLayer.ProductFapiService.SignalRouting"/>.</summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "11.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_11_0 : FapiRequestGenerator
        {

            ///<summary>Constructor to create a new instance.</summary>
            ///<param name="fapiRequestBuilder">Builder to store request data sets information for the FAPI message.</param>
            public Communication_11_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }



            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetActiveAuxTCoilFelixGainPreAmpOut()
            {
                // Service 29, index 4, width 4 and ClientOutput match the
                // ActiveAuxTCoilFelixGainPreAmpOut descriptor; the request is only added to the
                // builder here.
                RequestBuilder.ReadScalar( 29, 4, 4, FapiParameterType.ClientOutput);
                // Returning this lets a caller chain several reads and writes on one generator so
                // they go into the same builder.
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetAuxTCoilFelixGainPreAmpOut()
            {
                // Same width of 4 as the client-output read, but at ProductInput index 12.
                RequestBuilder.ReadScalar( 29, 12, 4, FapiParameterType.ProductInput);
                return this;
            }
            public virtual SignalRouting.Communication_11_0 SetAuxTCoilFelixGainPreAmpOut(AuxTCoilFelixGainPreAmpOutStep_11_0 auxTCoilFelixGainPreAmpOut)
            {
                // The step object goes to WriteScalar as it is, with no FormatParameter, unlike
                // the double setters that follow.
                RequestBuilder.WriteScalar( 29, 12, 4, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadEnabledForFrontMic(int program)
            {
                // The program index is passed on to the builder, so each program's value is read
                // separately; the product-input reads take no program.
                RequestBuilder.ReadScalar( 29, 19, 1, FapiParameterType.ClientOutput, program);
                return this;
            }






            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadEnabledForRearMic(int program)
            {
                RequestBuilder.ReadScalar( 29, 20, 1, FapiParameterType.ClientOutput, program);
                return this;
            }






            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicA1()
            {
                // The width of 12 matches the first number of the "fix<12,10>" format used by the
                // setter below, so reads and writes cover the same field.
                RequestBuilder.ReadScalar( 29, 19, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicA1">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicA1(double biquadMicA1)
            {
                // The double is passed together with a "fix<12,10>" FormatParameter, so the
                // builder handles the conversion to the 12-wide field; the documented range is
                // -1.0 to 1.0.
                RequestBuilder.WriteScalar( 29, 19, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA1);
                return this;
            }




            /// <summary>
            /// Takes an already-encoded uint and calls WriteRawScalar with no FormatParameter; the
            /// index and width must stay in step with SetBiquadMicA1.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicA1(uint biquadMicA1)
            {
                RequestBuilder.WriteRawScalar( 29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicA2()
            {
                // Index 18 is A2, one below A1, as the descriptor table shows.
                RequestBuilder.ReadScalar( 29, 18, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicA2">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicA2(double biquadMicA2)
            {
                // Same "fix<12,10>" format and width of 12 as A1, at index 18.
                RequestBuilder.WriteScalar( 29, 18, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA2);
                return this;
            }




            /// <summary>
            /// Raw counterpart of SetBiquadMicA2 at the same index 18 and width 12.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicA2(uint biquadMicA2)
            {
                RequestBuilder.WriteRawScalar( 29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicB0()
            {
                // B0 is the highest mic coefficient index at 22, though it comes first among the B
                // coefficients by name.
                RequestBuilder.ReadScalar( 29, 22, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicB0">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicB0(double biquadMicB0)
            {
                // Written at index 22 with the same fixed-point format as the other coefficients.
                RequestBuilder.WriteScalar( 29, 22, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB0);
                return this;
            }




            /// <summary>
            /// Raw write at index 22 and width 12, matching SetBiquadMicB0.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicB0(uint biquadMicB0)
            {
                RequestBuilder.WriteRawScalar( 29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicB1()
            {
                // Index 21 sits between B2 (20) and B0 (22).
                RequestBuilder.ReadScalar( 29, 21, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicB1">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicB1(double biquadMicB1)
            {
                // Fixed-point write at index 21, width 12.
                RequestBuilder.WriteScalar( 29, 21, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB1);
                return this;
            }




            /// <summary>
            /// Raw write at index 21.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicB1(uint biquadMicB1)
            {
                RequestBuilder.WriteRawScalar( 29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicB2()
            {
                // Index 20 under ProductInput; the same index is BiquadEnabledForRearMic under
                // ClientOutput, which is read with a width of 1 and a program.
                RequestBuilder.ReadScalar( 29, 20, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicB2">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicB2(double biquadMicB2)
            {
                // Fixed-point write at index 20, width 12.
                RequestBuilder.WriteScalar( 29, 20, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB2);
                return this;
            }




            /// <summary>
            /// Raw write at index 20, width 12.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicB2(uint biquadMicB2)
            {
                RequestBuilder.WriteRawScalar( 29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicGlobalEnable()
            {
                // Width 1 for a yes/no flag, matching the one-wide reads of the per-program biquad
                // enables.
                RequestBuilder.ReadScalar( 29, 16, 1, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadMicGlobalEnable">Communication step with values encoded as uint8 value.</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
            {
                // A YesNoLowercaseStep is written without a FormatParameter; the parameter doc
                // says its values are encoded as uint8.
                RequestBuilder.WriteScalar( 29, 16, 1, FapiParameterType.ProductInput, biquadMicGlobalEnable);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicScalingIn()
            {
                // Read with a width of 4, matching the "ufix<4,0>" format of the setter below.
                RequestBuilder.ReadScalar( 29, 23, 4, FapiParameterType.ProductInput);
                return this;
            }






            ///<param name="biquadMicScalingIn">Only positive numbers are allowed.</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicScalingIn(double biquadMicScalingIn)
            {
                // The unsigned "ufix<4,0>" format goes with the doc note that only positive
                // numbers are allowed.
                RequestBuilder.WriteScalar( 29, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingIn);
                return this;
            }




            /// <summary>
            /// Raw write at index 23 and width 4, bypassing the ufix format.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
            {
                RequestBuilder.WriteRawScalar( 29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadMicScalingOut()
            {
                // Index 24 directly follows ScalingIn at 23.
                RequestBuilder.ReadScalar( 29, 24, 4, FapiParameterType.ProductInput);
                return this;
            }






            ///<param name="biquadMicScalingOut">Only positive numbers are allowed.</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadMicScalingOut(double biquadMicScalingOut)
            {
                // Same unsigned format and width of 4 as ScalingIn.
                RequestBuilder.WriteScalar( 29, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingOut);
                return this;
            }




            /// <summary>
            /// Raw write at index 24, width 4.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
            {
                RequestBuilder.WriteRawScalar( 29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadSetConfiguration()
            {
                // Reads the whole vector in one request: 2 elements of width 8 each at
                // ClientOutput index 15.
                RequestBuilder.ReadVector( 29, 15, 2, 8, FapiParameterType.ClientOutput);
                return this;
            }

            ///<summary>Generated function</summary>
            ///<param name="vectorID">ID of the vector element to read information from. Accepted values are 0 - 1.</param>
            public virtual SignalRouting.Communication_11_0 GetBiquadSetConfiguration(uint vectorID)
            {
                // Reads one element. vectorID is passed through as given next to the element count
                // 2, and that count gives the documented range of 0 to 1.
                RequestBuilder.ReadVectorElement( 29, 15, 2, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }








            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadTcoilA1()
            {
                // Index 26 for the T-coil A1, seven above the mic A1 at 19.
                RequestBuilder.ReadScalar( 29, 26, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadTcoilA1">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadTcoilA1(double biquadTcoilA1)
            {
                // Same "fix<12,10>" format and width of 12 as the mic coefficients.
                RequestBuilder.WriteScalar( 29, 26, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA1);
                return this;
            }




            /// <summary>
            /// Raw write at index 26 and width 12.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadTcoilA1(uint biquadTcoilA1)
            {
                RequestBuilder.WriteRawScalar( 29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadTcoilA2()
            {
                // Index 25, the lowest T-coil coefficient index.
                RequestBuilder.ReadScalar( 29, 25, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadTcoilA2">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadTcoilA2(double biquadTcoilA2)
            {
                // Fixed-point write at index 25.
                RequestBuilder.WriteScalar( 29, 25, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }




            /// <summary>
            /// Raw write at index 25, width 12.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadTcoilA2(uint biquadTcoilA2)
            {
                RequestBuilder.WriteRawScalar( 29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadTcoilB0()
            {
                // Index 29 is the highest T-coil coefficient, one below BiquadTcoilScalingIn at
                // 30.
                RequestBuilder.ReadScalar( 29, 29, 12, FapiParameterType.ProductInput);
                return this;
            }







            ///<param name="biquadTcoilB0">fixpoint value range from "-1.0" to "1.0".</param>
            public virtual SignalRouting.Communication_11_0 SetBiquadTcoilB0(double biquadTcoilB0)
            {
                // Fixed-point write at index 29, width 12.
                RequestBuilder.WriteScalar( 29, 29, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB0);
                return this;
            }




            /// <summary>
            /// Raw write at index 29, width 12.
            /// </summary>
            public virtual SignalRouting.Communication_11_0 SetRawBiquadTcoilB0(uint biquadTcoilB0)
            {
                RequestBuilder.WriteRawScalar( 29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }




            ///<summary>Generated function</summary>
            public virtual SignalRouting.Communication_11_0 GetBiquadTcoilB1()
            {
                // Index 28, between B2 at 27 and B0 at 29.
                RequestBuilder.ReadScalar( 29, 28, 12, FapiParameterType.ProductInput);
                return this;
            }











        }
    }
}
