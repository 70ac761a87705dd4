using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        /// <summary>
        /// Every parameter ID, command ID and request in this file repeats the service number 29 as
        /// a literal, so changing the number here does not move any of them. The base type is
        /// written with its full namespace because the bare name SignalRouting would resolve to
        /// this class itself, and a class cannot derive from itself.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SignalRouting", 29, new Version("12.0"));

        /// <summary>
        /// A parameter is identified by its number and its type together, not by the number alone.
        /// The same index recurs under different types: 3 is ActiveMicFelixGainPreAmpOut as
        /// ClientOutput and DaiConnected as ProductInput. Likewise 19 is BiquadEnabledForFrontMic
        /// as ClientOutput and BiquadMicA1 as ProductInput. Any lookup or dictionary keyed on these
        /// IDs has to compare both parts.
        /// </summary>
        public static class Parameters_4_1
        {
            /// <summary>
            /// The request methods below do not refer to these fields; they repeat index and type
            /// as literals. Index 4 ClientOutput here must stay equal to the values in
            /// GetActiveAuxTCoilFelixGainPreAmpOut, or the name and the request will point at
            /// different parameters.
            /// </summary>
            public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new(
                new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut")
            );

            public static readonly FapiParameter ActiveMicFelixGainPreAmpOut = new(
                new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ActiveMicFelixGainPreAmpOut")
            );

            /// <summary>
            /// Index 13 as ClientOutput is read as a vector of 8 elements below, not as a scalar.
            /// The ProductInput 13 entry, TcoilFelixGainBooster, is a different parameter.
            /// </summary>
            public static readonly FapiParameter AudioStreamingGainBands = new(
                new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "AudioStreamingGainBands")
            );

            /// <summary>
            /// ClientInput 9 shares its number with ConfiguredBiquadMicB0, which is ClientOutput 9.
            /// Only the type keeps the two apart.
            /// </summary>
            public static readonly FapiParameter AudioStreamingGainShaping = new(
                new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShaping")
            );

            public static readonly FapiParameter AudioStreamingGainShapingActive = new(
                new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShapingActive")
            );

            public static readonly FapiParameter AudioStreamingGainShapingLimit = new(
                new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "AudioStreamingGainShapingLimit")
            );

            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new(
                new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut")
            );

            public static readonly FapiParameter BiquadEnabledForFrontMic = new(
                new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic")
            );

            public static readonly FapiParameter BiquadEnabledForRearMic = new(
                new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic")
            );

            /// <summary>
            /// Coefficient indices do not follow name order: A1 is 19, A2 is 18, B0 is 22, B1 is 21
            /// and B2 is 20. The Get/Set methods copy these numbers literally, so take them from
            /// here rather than inferring them from the coefficient name.
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new(
                new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicA1")
            );

            public static readonly FapiParameter BiquadMicA2 = new(
                new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicA2")
            );

            public static readonly FapiParameter BiquadMicB0 = new(
                new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicB0")
            );

            public static readonly FapiParameter BiquadMicB1 = new(
                new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicB1")
            );

            public static readonly FapiParameter BiquadMicB2 = new(
                new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicB2")
            );

            public static readonly FapiParameter BiquadMicGlobalEnable = new(
                new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable")
            );

            public static readonly FapiParameter BiquadMicScalingIn = new(
                new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn")
            );

            public static readonly FapiParameter BiquadMicScalingOut = new(
                new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut")
            );

            public static readonly FapiParameter BiquadSetConfiguration = new(
                new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration")
            );

            /// <summary>
            /// The T-coil set uses the same scrambled order as the microphone set: A1 26, A2 25, B0
            /// 29, B1 28, B2 27. The scaling parameters follow at 30 and 31.
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new(
                new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1")
            );

            public static readonly FapiParameter BiquadTcoilA2 = new(
                new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2")
            );

            public static readonly FapiParameter BiquadTcoilB0 = new(
                new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0")
            );

            public static readonly FapiParameter BiquadTcoilB1 = new(
                new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1")
            );

            public static readonly FapiParameter BiquadTcoilB2 = new(
                new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2")
            );

            public static readonly FapiParameter BiquadTcoilGlobalEnable = new(
                new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable")
            );

            public static readonly FapiParameter BiquadTcoilScalingIn = new(
                new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn")
            );

            public static readonly FapiParameter BiquadTcoilScalingOut = new(
                new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut")
            );

            /// <summary>
            /// The configured microphone coefficients are ClientOutput 5 to 11, in the same order
            /// as the ProductInput set: A2 5, A1 6, B2 7, B1 8, B0 9, then scaling in 10 and out
            /// 11.
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA1 = new(
                new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1")
            );

            public static readonly FapiParameter ConfiguredBiquadMicA2 = new(
                new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2")
            );

            public static readonly FapiParameter ConfiguredBiquadMicB0 = new(
                new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0")
            );

            public static readonly FapiParameter ConfiguredBiquadMicB1 = new(
                new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1")
            );

            public static readonly FapiParameter ConfiguredBiquadMicB2 = new(
                new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2")
            );

            public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new(
                new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn")
            );

            public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new(
                new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut")
            );

            public static readonly FapiParameter DaiConnected = new(
                new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "DaiConnected")
            );

            public static readonly FapiParameter GainConfigurationTcoil = new(
                new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil")
            );

            /// <summary>
            /// This is the only ClientOutputStatus entry in the service. It shares index 1 with
            /// MicConnection (ProductInput), so the type is what separates them.
            /// </summary>
            public static readonly FapiParameter IsReceiverMuted = new(
                new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("SignalRouting", "IsReceiverMuted")
            );

            public static readonly FapiParameter MicCalOffset = new(
                new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "MicCalOffset")
            );

            public static readonly FapiParameter MicConnection = new(
                new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "MicConnection")
            );

            public static readonly FapiParameter MicFelixGainPreAmpOut = new(
                new NumericFapiParameterID(29, 11, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "MicFelixGainPreAmpOut")
            );

            public static readonly FapiParameter MicGainBandsControl = new(
                new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "MicGainBandsControl")
            );

            /// <summary>
            /// Index 0 appears twice, here as ClientOutput and for MicPrimary as ProductInput. Both
            /// are distinct parameters.
            /// </summary>
            public static readonly FapiParameter MicPathSingleMic = new(
                new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "MicPathSingleMic")
            );

            public static readonly FapiParameter MicPrimary = new(
                new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "MicPrimary")
            );

            public static readonly FapiParameter NumberOfTcoilNotches = new(
                new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches")
            );

            public static readonly FapiParameter PhaseInversionAtOutput = new(
                new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "PhaseInversionAtOutput")
            );

            public static readonly FapiParameter RearMicAdcDecActivated = new(
                new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated")
            );

            public static readonly FapiParameter RearMicForFilterBankEnabled = new(
                new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled")
            );

            public static readonly FapiParameter RearSignalComposition = new(
                new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "RearSignalComposition")
            );

            public static readonly FapiParameter RearSignalEnabled = new(
                new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "RearSignalEnabled")
            );

            public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new(
                new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr")
            );

            public static readonly FapiParameter SignalRoutingGainConfigurationDai = new(
                new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai")
            );

            public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new(
                new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil")
            );

            public static readonly FapiParameter SoftStartEnable = new(
                new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SignalRouting", "SoftStartEnable")
            );

            public static readonly FapiParameter SwitchOffTcoilNotches = new(
                new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches")
            );

            public static readonly FapiParameter TCoilConnected = new(
                new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "TCoilConnected")
            );

            public static readonly FapiParameter TcoilFelixCurrBooster = new(
                new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster")
            );

            public static readonly FapiParameter TcoilFelixGainBooster = new(
                new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster")
            );

            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new(
                new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn")
            );

            public static readonly FapiParameter TCoilType = new(
                new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "TCoilType")
            );

            public static readonly FapiParameter VmicVcoilVoltage = new(
                new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput),
                new NamedFapiParameterID("SignalRouting", "VmicVcoilVoltage")
            );

        }

        /// <summary>
        /// Each factory call builds a new tuple with an empty parameter list, so no instance is
        /// shared between callers. Each mute/unmute pair uses neighbouring IDs, 0/1 for the
        /// receiver and 2/3 for the microphones. These IDs are literals and do not come from
        /// Service.
        /// </summary>
        public static class Commands_4_1
        {
            /// <summary>
            /// The command can be used to mute the internal receiver driver. If the integrated driver of the
            /// AEC/hybrid version is used the overall volume is increased by 12 dB (see 00 Volume Control/MuteHw) if
            /// this command is sent.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand() =>
                new(
                    new NumericFapiCommandID(29, 0),
                    new FapiCommandParameters(
                    )
                );

            /// <summary>
            /// This command can be used to unmute the internal receiver driver. If the integrated driver of the
            /// AEC/hybrid version is used the overall volume is increased by 12 dB (see 00 Volume Control/MuteHw) if
            /// no MuteReceiver command is sent.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand() =>
                new(
                    new NumericFapiCommandID(29, 1),
                    new FapiCommandParameters(
                    )
                );

            /// <summary>
            /// This command can be used to mute all the microphone signals. It mutes all the electrical microphone
            /// signals of the audio processing (after the external mic). In summary it mutes the internal microphone
            /// path and the T-coil signal but not the external microphone signals. It does not affect the 002 Audio
            /// Streaming processing. TCoilfilter, Microphonefilter and NR stays active.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand() =>
                new(
                    new NumericFapiCommandID(29, 2),
                    new FapiCommandParameters(
                    )
                );

            /// <summary>
            /// This command can be used to unmute the microphone signals again.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand() =>
                new(
                    new NumericFapiCommandID(29, 3),
                    new FapiCommandParameters(
                    )
                );

        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.1", IsReleased = true)]
        public partial class Communication_4_1 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is handed to the base class, and every method below uses it through
            /// RequestBuilder. The methods only add requests to that builder and return this, so a
            /// chain of calls reaches the builder in the order it is written.
            /// </summary>
            public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// This is a 4-bit read of ClientOutput index 4. The value is not returned here; only
            /// the request is queued on the builder.
            /// </summary>
            public virtual Communication_4_1 GetActiveAuxTCoilFelixGainPreAmpOut()
            {
                RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This is a 4-bit read of ClientOutput index 3. The same index as ProductInput would
            /// read DaiConnected instead.
            /// </summary>
            public virtual Communication_4_1 GetActiveMicFelixGainPreAmpOut()
            {
                RequestBuilder.ReadScalar(29, 3, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// [Deprecated] 
            /// Gain applied for the corresponding frequency band. The configuration depends on the used program.
            /// <see cref="BandsType"/>. Has to be set before setting <see cref="AudioStreamingGainShaping"/>.
            /// </summary>
            public virtual Communication_4_1 GetAudioStreamingGainBands() {
                // This reads the whole vector: 8 elements of 16 bits each, so 128 bits in total.
                RequestBuilder.ReadVector(29, 13, 8, 16, FapiParameterType.ClientOutput);
                return this; 
            }
            /// <summary>
            /// [Deprecated] 
            /// Gain applied for the corresponding frequency band. The configuration depends on the used program.
            /// <see cref="BandsType"/>. Has to be set before setting <see cref="AudioStreamingGainShaping"/>.
            /// </summary>
            /// <param name="vectorID">The vector ID [0 .. 7]</param>
            public virtual Communication_4_1 GetAudioStreamingGainBands(uint vectorID)
            {
                // The element count 8 is what gives the documented vectorID range [0 .. 7]. This
                // method passes vectorID through without a range check.
                RequestBuilder.ReadVectorElement(29, 13, 8, vectorID, 16, FapiParameterType.ClientOutput);
                return this; 
            } 
            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            public virtual Communication_4_1 GetAudioStreamingGainShaping() {
                // The vector has 8 elements like the bands vector, but each element is 12 bits
                // wide instead of 16.
                RequestBuilder.ReadVector(29, 9, 8, 12, FapiParameterType.ClientInput);
                return this; 
            }
            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            /// <param name="vectorID">The vector ID [0 .. 7]</param>
            public virtual Communication_4_1 GetAudioStreamingGainShaping(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput);
                return this; 
            } 
            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            public virtual Communication_4_1 SetAudioStreamingGainShaping(IEnumerable<double> audioStreamingGainShaping) {
                // The whole-vector write passes no element width and relies on the format
                // "fix<8,0>" to convert each double. The sequence length is not compared with the
                // element count 8 here.
                RequestBuilder.WriteVector(29, 9, 8, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), audioStreamingGainShaping);
                return this; 
            }

            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            /// <param name="vectorID">The vector ID [0 .. 7]</param>
            public virtual Communication_4_1 SetAudioStreamingGainShaping(uint vectorID, double audioStreamingGainShaping) {
                // This writes one element with the same format as the whole-vector write. vectorID
                // is not range-checked here; valid values come from the count 8, that is 0 to 7.
                RequestBuilder.WriteVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), audioStreamingGainShaping);
                return this; 
            }
            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            public virtual Communication_4_1 SetRawAudioStreamingGainShaping(IEnumerable<uint> audioStreamingGainShaping) {
                // The raw write skips the format conversion, so each uint has to be the already
                // encoded bit pattern.
                RequestBuilder.WriteRawVector(29, 9, 8, FapiParameterType.ClientInput, audioStreamingGainShaping);
                return this; 
            }

            /// <summary>
            /// Gain applied to an external audio signal source (e.g. DAI connected to Streaming Hub) in microphone
            /// direct mode.
            /// The audio levels and frequencies have to be "Inputted" for each program individually.
            /// Resolution of parameter AudioStreamingGainShaping is defined in parameter AudioStreamingGain-Shaping
            /// </summary>
            /// <param name="vectorID">The vector ID [0 .. 7]</param>
            public virtual Communication_4_1 SetRawAudioStreamingGainShaping(uint vectorID, uint audioStreamingGainShaping) {
                // This is the raw form of the element write at width 12, so the value must fit 12
                // bits (0 to 4095). Nothing here masks or checks it.
                RequestBuilder.WriteRawVectorElement(29, 9, 8, vectorID, 12, FapiParameterType.ClientInput, audioStreamingGainShaping);
                return this; 
            }

            /// <summary>
            /// Activates global AudioStreamingGainShaping. If activated the gain band configuration written to FU
            /// defined in <see cref="AudioStreamingGainShaping"/> will be applied. To switch this the audio Streaming
            /// has to be deactivated first.
            /// Values:
            /// - Off: Global AudioStreamingGainShaping disabled
            /// - On: Global AudioStreamingGainShaping enabled
            /// </summary>
            public virtual Communication_4_1 GetAudioStreamingGainShapingActive() {
                // The flag is one bit wide at ClientInput 8, matching the Off/On pair in the
                // summary.
                RequestBuilder.ReadScalar(29, 8, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Activates global AudioStreamingGainShaping. If activated the gain band configuration written to FU
            /// defined in <see cref="AudioStreamingGainShaping"/> will be applied. To switch this the audio Stream-ing
            /// has to be deactivated first.
            /// Values:
            /// - Off: Global AudioStreamingGainShaping disabled
            /// - On: Global AudioStreamingGainShaping enabled
            /// </summary>
            public virtual Communication_4_1 SetAudioStreamingGainShapingActive(OnOffLowercaseStep audioStreamingGainShapingActive) {
                // The enum is cast to its Step base because the builder takes Step. Any value of
                // OnOffLowercaseStep passes through, and the 1-bit width limits what the parameter
                // can hold.
                RequestBuilder.WriteScalar(29, 8, 1, FapiParameterType.ClientInput, (Step)audioStreamingGainShapingActive);
                return this;
            }
            /// <summary>
            /// Gain limitation for the AudioStreamingGainShaping values. It is used for feedback signal to DSP or AR.
            /// </summary>
            public virtual Communication_4_1 GetAudioStreamingGainShapingLimit() {
                // This is a 7-bit read of ClientOutput index 2. It shares its index with
                // TCoilConnected, which is ProductInput.
                RequestBuilder.ReadScalar(29, 2, 7, FapiParameterType.ClientOutput);
                return this; 
            }
            /// <summary>
            /// For internal system use only. This parameter or method should not be used in customer fitting software.
            /// </summary>
            public virtual Communication_4_1 GetAuxTCoilFelixGainPreAmpOut() {
                // This is a 4-bit read of ProductInput 12, the same width as the two ClientOutput
                // pre-amp readings above.
                RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// For internal system use only. This parameter or method should not be used in customer fitting software.
            /// </summary>
            public virtual Communication_4_1 SetAuxTCoilFelixGainPreAmpOut(SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 auxTCoilFelixGainPreAmpOut) {
                // The value goes out as a 4-bit Step, so only the steps defined by
                // AuxTCoilFelixGainPreAmpOutStep_4_1 can be written through this method.
                RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput, (Step)auxTCoilFelixGainPreAmpOut);
                return this;
            }
            /// <summary>
            /// This parameter defines which biquad sets are applied to frontMic
            /// Program coding:
            /// - Bit0: Program1 (MAP01)
            /// - Bit1: Program2 (MAP02)	
            /// - Bit2: Program3 (MAP03)
            /// - Bit3: Program4 (MAP04)
            /// - Bit4: Program5 (MAP05)
            /// - Bit5: Program6 (MAP06)
            /// - Bit6: Program7 (MAP07)
            /// - Bit7: Program8 (MAP08)
            /// - Bit8: Automatic (AUT01)
            /// - Bit9: Remote Automatic (AUT02)
            /// Needs <see cref="BiquadMicGlobalEnable"/> = Set.
            /// </summary>
            public virtual Communication_4_1 GetBiquadEnabledForFrontMic(int program) {
                // The program argument selects one bit of the per-program mask, so each read
                // returns 1 bit. The summary lists bits 0 to 9. The int is passed on unchecked, so
                // negative or larger values reach the builder as given.
                RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program);
                return this; 
            }
            /// <summary>
            /// This parameter defines which biquad sets are applied to rearMic.
            /// Program coding:
            /// - Bit0: Program1 (MAP01)
            /// - Bit1: Program2 (MAP02)	
            /// - Bit2: Program3 (MAP03)
            /// - Bit3: Program4 (MAP04)
            /// - Bit4: Program5 (MAP05)
            /// - Bit5: Program6 (MAP06)
            /// - Bit6: Program7 (MAP07)
            /// - Bit7: Program8 (MAP08)
            /// - Bit8: Automatic (AUT01)
            /// - Bit9: Remote Automatic (AUT02)
            /// Needs <see cref="BiquadMicGlobalEnable"/> = Set.
            /// </summary>
            public virtual Communication_4_1 GetBiquadEnabledForRearMic(int program) {
                // This is the same per-program 1-bit read as the front microphone, at ClientOutput
                // 20. ProductInput 20 is BiquadMicB2.
                RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program);
                return this; 
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicA1() {
                // The coefficient is 12 bits wide at ProductInput 19.
                RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicA1(double biquadMicA1) {
                // The documented span runs from -2 to 1.99902, and 2 - 1.99902 is about 1/1024.
                // That step size matches "fix<12,10>": 12 bits with 10 after the point. Under that
                // reading, 0.5 is 512 steps and -1 is -1024 steps. Values beyond the span cannot
                // be represented in 12 bits.
                RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA1);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicA1(uint biquadMicA1) {
                // The raw form takes the 12-bit pattern directly, 0x000 to 0xFFF (0 to 4095). It
                // is not converted, and larger values are not masked here.
                RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicA2() {
                // Note that A2 is index 18 and A1 is 19. Swapping them reads the other coefficient
                // without any error.
                RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicA2(double biquadMicA2) {
                // This uses the same 12-bit "fix<12,10>" conversion as A1. With the 1/1024 step,
                // 1.5 corresponds to 1536 steps.
                RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA2);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicA2(uint biquadMicA2) {
                RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
                return this;
            }

            /// <summary>
            /// B0
            /// 0x800 is not usable, since 0x00 is interpreted as one (0x800 as -2)
            /// 1 ~ 0x001
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicB0() {
                // B0 is ProductInput 22, the highest index of the microphone coefficient set.
                RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// B0
            /// 0x800 is not usable, since 0x00 is interpreted as one (0x800 as -2)
            /// 1 ~ 0x001
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicB0(double biquadMicB0) {
                // The double is converted with "fix<12,10>" like the other coefficients. The
                // special meanings listed in the summary apply to the encoded 12-bit word, not to
                // the double.
                RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB0);
                return this;
            }

            /// <summary>
            /// B0
            /// 0x800 is not usable, since 0x00 is interpreted as one (0x800 as -2)
            /// 1 ~ 0x001
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicB0(uint biquadMicB0) {
                // Because the raw form bypasses conversion, the special patterns listed in the
                // summary can be written here directly.
                RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }

            /// <summary>
            /// value -2
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicB1() {
                RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// value -2
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicB1(double biquadMicB1) {
                // B1 uses the same 12-bit format. Per the summary, -2 is the lowest value, -2048
                // steps at 1/1024.
                RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB1);
                return this;
            }

            /// <summary>
            /// value -2
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicB1(uint biquadMicB1) {
                RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicB2() {
                // B2 is index 20. It shares that number with BiquadEnabledForRearMic, which is
                // ClientOutput.
                RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicB2(double biquadMicB2) {
                RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB2);
                return this;
            }

            /// <summary>
            /// integral part of the recursive path
            /// 0xFFF ~ 1.99902
            /// 0x800 ~ -2
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicB2(uint biquadMicB2) {
                RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }

            /// <summary>
            /// Applies next configured biquad for frontMic if biquadMicGlobalEnable of rearMic and global enable is On.
            /// Switches off Biquads
            /// Value and index describes which Biquad is applied to client output
            /// Index | Biquad       |  Value
            /// 0     | lowPass      |   0
            /// 1     | lowPass      |   1
            /// 5     | 5kHzElip     |   2
            /// 6     | 6kHzElip     |   3
            /// 8     | 8kHzElip     |   4
            /// 80    | 8kHzElip100  |   5
            /// 81    | 8kHzElip8002 |   6 
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicGlobalEnable() {
                // The flag is one bit wide at ProductInput 16. The front- and rear-microphone
                // program masks above depend on it being set.
                RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Applies next configured biquad for frontMic if biquadMicGlobalEnable of rearMic and global enable is On.
            /// Switches off Biquads
            /// Value and index describes which Biquad is applied to client output
            /// Index | Biquad       |  Value
            /// 0     | lowPass      |   0
            /// 1     | lowPass      |   1
            /// 5     | 5kHzElip     |   2
            /// 6     | 6kHzElip     |   3
            /// 8     | 8kHzElip     |   4
            /// 80    | 8kHzElip100  |   5
            /// 81    | 8kHzElip8002 |   6 
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable) {
                // The enum is cast to Step like the other flag writes. The field holds a single
                // bit.
                RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput, (Step)biquadMicGlobalEnable);
                return this;
            }

            /// <summary>
            /// For shifting input signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicScalingIn() {
                // This is a 4-bit read at ProductInput 23.
                RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// For shifting input signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicScalingIn(double biquadMicScalingIn) {
                // "ufix<4,0>" with a 4-bit width leaves 16 unsigned whole-number codes. Fractions
                // and negative doubles have no exact code.
                RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingIn);
                return this;
            }

            /// <summary>
            /// For shifting input signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicScalingIn(uint biquadMicScalingIn) {
                // The raw form takes the 4-bit code directly, 0 to 15, without conversion or
                // masking.
                RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
                return this;
            }

            /// <summary>
            /// For shifting output signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 GetBiquadMicScalingOut() {
                // The output scaling mirrors the input scaling, at ProductInput 24 with the same
                // width.
                RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// For shifting output signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 SetBiquadMicScalingOut(double biquadMicScalingOut) {
                // This uses the same "ufix<4,0>" conversion as the input scaling, so 16 codes.
                RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// For shifting output signal by e.g. 8dB
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadMicScalingOut(uint biquadMicScalingOut) {
                // This is the raw 4-bit code for the output scaling, 0 to 15.
                RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// [Deprecated] 
            /// Applies biquads form the config FLASH.
            /// A Write of 1 indicates that Data for a new biquad profile has to be read from fitting data.
            /// Value and index describes which Biquad is applied to client output
            /// Index | Biquad       | Value
            /// 0     | lowPass      | 0
            /// 1     | lowPass      | 1
            /// 5     | 5kHzElip     | 2
            /// 6     | 6kHzElip     | 3
            /// 8     | 8kHzElip     | 4
            /// 80    | 8kHzElip100  | 5
            /// 81    | 8kHzElip8002 | 6 
            /// </summary>
            public virtual Communication_4_1 GetBiquadSetConfiguration() {
                // The vector has 2 elements of 9 bits each, read from ClientOutput 15.
                // ProductInput 15 is MicCalOffset.
                RequestBuilder.ReadVector(29, 15, 2, 9, FapiParameterType.ClientOutput);
                return this; 
            }
            /// <summary>
            /// [Deprecated] 
            /// Applies biquads form the config FLASH.
            /// A Write of 1 indicates that Data for a new biquad profile has to be read from fitting data.
            /// Value and index describes which Biquad is applied to client output
            /// Index | Biquad       | Value
            /// 0     | lowPass      | 0
            /// 1     | lowPass      | 1
            /// 5     | 5kHzElip     | 2
            /// 6     | 6kHzElip     | 3
            /// 8     | 8kHzElip     | 4
            /// 80    | 8kHzElip100  | 5
            /// 81    | 8kHzElip8002 | 6 
            /// </summary>
            /// <param name="vectorID">The vector ID [0 .. 0]</param>
            public virtual Communication_4_1 GetBiquadSetConfiguration(uint vectorID)
            {
                // This reads one element at width 9. vectorID is passed on unchecked.
                RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 9, FapiParameterType.ClientOutput);
                return this; 
            } 
            /// <summary>
            /// The T-coil coefficients share the shape of the microphone ones: 12 bits wide, with
            /// "fix&lt;12,10&gt;" on the converted setters. Only the indices differ.
            /// </summary>
            public virtual Communication_4_1 GetBiquadTcoilA1() {
                RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This uses the same conversion as SetBiquadMicA1, so the same range from -2 to just
            /// below 2 in steps of 1/1024.
            /// </summary>
            public virtual Communication_4_1 SetBiquadTcoilA1(double biquadTcoilA1) {
                RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA1);
                return this;
            }

            /// <summary>
            /// This is a raw 12-bit pattern for ProductInput 26, 0 to 4095, sent unconverted.
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadTcoilA1(uint biquadTcoilA1) {
                RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
                return this;
            }

            /// <summary>
            /// A2 is index 25, one below A1, as in the microphone set.
            /// </summary>
            public virtual Communication_4_1 GetBiquadTcoilA2() {
                RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This is the same 12-bit conversion as the other coefficients.
            /// </summary>
            public virtual Communication_4_1 SetBiquadTcoilA2(double biquadTcoilA2) {
                RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// This is the raw 12-bit pattern for ProductInput 25.
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadTcoilA2(uint biquadTcoilA2) {
                RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// B0 is index 29, the highest of the T-coil coefficients.
            /// </summary>
            public virtual Communication_4_1 GetBiquadTcoilB0() {
                RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This uses the same "fix&lt;12,10&gt;" conversion as the other coefficients.
            /// </summary>
            public virtual Communication_4_1 SetBiquadTcoilB0(double biquadTcoilB0) {
                RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB0);
                return this;
            }

            /// <summary>
            /// This is the raw 12-bit pattern for ProductInput 29, sent as given.
            /// </summary>
            public virtual Communication_4_1 SetRawBiquadTcoilB0(uint biquadTcoilB0) {
                RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }

            /// <summary>
            /// B1 is index 28 and is read at the same 12-bit width as the other coefficients.
            /// </summary>
            public virtual Communication_4_1 GetBiquadTcoilB1() {
                RequestBuilder.ReadScalar(29, 28, 12, FapiParameterType.ProductInput);
                return this;
            }

        }
    }
}
