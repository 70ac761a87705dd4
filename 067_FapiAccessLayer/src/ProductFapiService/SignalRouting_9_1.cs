/*
 * Implements version 9.1 of the SignalRouting service, and every ID here addresses it as service
 * 29. A static catalog pairs each parameter's numeric address (service, number, parameter type)
 * with a named address. A second static class builds the service's five commands as
 * ID-and-argument tuples. Communication_9_1 turns Get and Set calls into reads and writes on an
 * IFapiRequestBuilder, and the numbers and widths in its methods repeat those in the catalog, so a
 * change to one must be made in the other. The generator's only state is the builder given to its
 * constructor, and each method returns the same instance so calls can be chained.
 */
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting
    {
        public partial class SettingViewer_8_1 : FapiSettingViewer
        {
            /// <summary>
            /// Stream source selection
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource
            {
                // Getter-only auto-property: it can be assigned only while an instance of this
                // class is being constructed, and because it is virtual a derived viewer can
                // return its own accessor instead. Its name matches the command that
                // Commands_9_1.SbssSetStreamedSourceCommand builds as command number 4.
                get;
            }

            /// <summary>
            /// Unmute the acoustic stimulator and connect the AUX input with the ASTR.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone
            {
                // Same getter-only, virtual shape as SbssSetStreamedSource; the name matches
                // Commands_9_1.UnmuteMicrophoneCommand, which is command number 3.
                get;
            }

            /// <summary>
            /// Unmute the acoustic stimulator and connect the AUX input with the ASTR.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver
            {
                // Matches Commands_9_1.UnmuteReceiverCommand, command number 1; like the other two
                // accessors it cannot be reassigned after construction.
                get;
            }
        }

        /// <summary>
        /// Each field pairs a NumericFapiParameterID (service 29, parameter number, parameter type)
        /// with a NamedFapiParameterID whose service is "SignalRouting" and whose name equals the
        /// field name. A number identifies a parameter only together with its type: 0 is
        /// MicPathSingleMic as ClientOutput but MicPrimary as ProductInput, and 19 is
        /// BiquadEnabledForFrontMic as ClientOutput but BiquadMicA1 as ProductInput. Within each of
        /// the four types used here no number repeats, and a new entry must keep it that way. The
        /// fields are static readonly, so each is built once and shared by all callers.
        /// </summary>
        public static class Parameters_9_1
        {
            /// <summary>
            /// Gain value of T-coil pre amplifier (only for aux) in dB
            /// </summary>
            public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29u, 4u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ActiveAuxTCoilFelixGainPreAmpOut"));
            /// <summary>
            /// Gain value of T-coil pre amplifier (only for aux) in dB
            /// </summary>
            public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut = new FapiParameter(new NumericFapiParameterID(29u, 12u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "AuxTCoilFelixGainPreAmpOut"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadEnabledForFrontMic = new FapiParameter(new NumericFapiParameterID(29u, 19u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForFrontMic"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadEnabledForRearMic = new FapiParameter(new NumericFapiParameterID(29u, 20u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadEnabledForRearMic"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29u, 19u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA1"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29u, 18u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicA2"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29u, 22u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB0"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29u, 21u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB1"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29u, 20u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicB2"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicGlobalEnable = new FapiParameter(new NumericFapiParameterID(29u, 16u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicGlobalEnable"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29u, 23u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingIn"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29u, 24u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadMicScalingOut"));
            /// <summary>
            /// "Sets preset and user config in one command 
            /// Command left out of requirement (set microphones are written into SourceTable)"
            /// </summary>
            public static readonly FapiParameter BiquadSetConfiguration = new FapiParameter(new NumericFapiParameterID(29u, 15u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "BiquadSetConfiguration"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA1 = new FapiParameter(new NumericFapiParameterID(29u, 26u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA1"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilA2 = new FapiParameter(new NumericFapiParameterID(29u, 25u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilA2"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilB0 = new FapiParameter(new NumericFapiParameterID(29u, 29u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB0"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilB1 = new FapiParameter(new NumericFapiParameterID(29u, 28u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB1"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilB2 = new FapiParameter(new NumericFapiParameterID(29u, 27u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilB2"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilGlobalEnable = new FapiParameter(new NumericFapiParameterID(29u, 17u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilGlobalEnable"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilScalingIn = new FapiParameter(new NumericFapiParameterID(29u, 30u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingIn"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter BiquadTcoilScalingOut = new FapiParameter(new NumericFapiParameterID(29u, 31u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "BiquadTcoilScalingOut"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA1 = new FapiParameter(new NumericFapiParameterID(29u, 6u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA1"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicA2 = new FapiParameter(new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicA2"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicB0 = new FapiParameter(new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB0"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicB1 = new FapiParameter(new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB1"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicB2 = new FapiParameter(new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicB2"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicScalingIn = new FapiParameter(new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingIn"));
            /// <summary>
            /// Biquad Notch parameter in int format to make FITTING backward compatible (to be decprecated later)
            /// </summary>
            public static readonly FapiParameter ConfiguredBiquadMicScalingOut = new FapiParameter(new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "ConfiguredBiquadMicScalingOut"));
            /// <summary>
            /// inverted DAI carrier detect
            /// </summary>
            public static readonly FapiParameter DaiConnected = new FapiParameter(new NumericFapiParameterID(29u, 3u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "DaiConnected"));
            /// <summary>
            /// Input Gain Configuration for Tcoil
            /// </summary>
            public static readonly FapiParameter GainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "GainConfigurationTcoil"));
            /// <summary>
            /// inverted MIC routing for MIC and DAI
            /// </summary>
            public static readonly FapiParameter InvertAdcMicRouting = new FapiParameter(new NumericFapiParameterID(29u, 35u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "InvertAdcMicRouting"));
            /// <summary>
            /// Microphone moute status
            /// </summary>
            public static readonly FapiParameter IsMicrophoneMuted = new FapiParameter(new NumericFapiParameterID(29u, 23u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsMicrophoneMuted"));
            /// <summary>
            /// Mute flag true if the ACOUSTIC_STIMULATOR output is muted (UnMute/MUTE commands)
            /// </summary>
            public static readonly FapiParameter IsReceiverMuted = new FapiParameter(new NumericFapiParameterID(29u, 1u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "IsReceiverMuted"));
            /// <summary>
            /// Offset in [dB] of the microphone gain (e.g. determined by calibration)
            /// </summary>
            public static readonly FapiParameter MicCalOffset = new FapiParameter(new NumericFapiParameterID(29u, 15u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicCalOffset"));
            /// <summary>
            /// Used for triggering the microphones. All versions
            /// </summary>
            public static readonly FapiParameter MicConnection = new FapiParameter(new NumericFapiParameterID(29u, 1u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicConnection"));
            /// <summary>
            /// ClientOutput number 12. Under ProductInput the same number 12 is
            /// AuxTCoilFelixGainPreAmpOut, so the type must always travel with the number when this
            /// parameter is addressed.
            /// </summary>
            public static readonly FapiParameter MicGainBandsControl = new FapiParameter(new NumericFapiParameterID(29u, 12u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicGainBandsControl"));
            /// <summary>
            /// Microphone local bypass true if only one MIC is attached
            /// </summary>
            public static readonly FapiParameter MicPathSingleMic = new FapiParameter(new NumericFapiParameterID(29u, 0u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "MicPathSingleMic"));
            /// <summary>
            /// Configuration of the primary microphone path (all types)
            /// </summary>
            public static readonly FapiParameter MicPrimary = new FapiParameter(new NumericFapiParameterID(29u, 0u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "MicPrimary"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter NumberOfTcoilNotches = new FapiParameter(new NumericFapiParameterID(29u, 6u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "NumberOfTcoilNotches"));
            /// <summary>
            /// OutputModeSelection values
            /// </summary>
            public static readonly FapiParameter OutputModeSelection = new FapiParameter(new NumericFapiParameterID(29u, 38u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "OutputModeSelection"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter RearMicAdcDecActivated = new FapiParameter(new NumericFapiParameterID(29u, 14u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicAdcDecActivated"));
            /// <summary>
            /// ClientOutput number 16. It is distinct from BiquadMicGlobalEnable, which uses number
            /// 16 under ProductInput.
            /// </summary>
            public static readonly FapiParameter RearMicForFilterBankEnabled = new FapiParameter(new NumericFapiParameterID(29u, 16u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearMicForFilterBankEnabled"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter RearSignalComposition = new FapiParameter(new NumericFapiParameterID(29u, 18u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalComposition"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter RearSignalEnabled = new FapiParameter(new NumericFapiParameterID(29u, 17u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "RearSignalEnabled"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SbssEnable = new FapiParameter(new NumericFapiParameterID(29u, 36u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssEnable"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SbssGainOffsetAudio = new FapiParameter(new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetAudio"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SbssGainOffsetTelephone = new FapiParameter(new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTelephone"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SbssGainOffsetTv = new FapiParameter(new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssGainOffsetTv"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SbssSourceSelected = new FapiParameter(new NumericFapiParameterID(29u, 37u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SbssSourceSelected"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SelectedSbssStreamingOffsets = new FapiParameter(new NumericFapiParameterID(29u, 2u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SelectedSbssStreamingOffsets"));
            /// <summary>
            /// ClientOutput number 3. DaiConnected uses number 3 under ProductInput.
            /// </summary>
            public static readonly FapiParameter SignalRoutingGainConfigurationAstr = new FapiParameter(new NumericFapiParameterID(29u, 3u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationAstr"));
            /// <summary>
            /// ClientOutput number 22, one above the T-coil gain configuration at 21. Under
            /// ProductInput, 22 is BiquadMicB0.
            /// </summary>
            public static readonly FapiParameter SignalRoutingGainConfigurationDai = new FapiParameter(new NumericFapiParameterID(29u, 22u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationDai"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SignalRoutingGainConfigurationTcoil = new FapiParameter(new NumericFapiParameterID(29u, 21u, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", "SignalRoutingGainConfigurationTcoil"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SignalRoutingSbssActiveStreamedSource = new FapiParameter(new NumericFapiParameterID(29u, 13u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", "SignalRoutingSbssActiveStreamedSource"));
            /// <summary>
            /// NamedParameter
            /// </summary>
            public static readonly FapiParameter SoftStartEnable = new FapiParameter(new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SoftStartEnable"));
            /// <summary>
            /// Used for T-coil notch: To switch off the notches
            /// </summary>
            public static readonly FapiParameter SwitchOffTcoilNotches = new FapiParameter(new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", "SwitchOffTcoilNotches"));
            /// <summary>
            /// Offset in [dB] of the microphone gain (e.g. determined by calibration)
            /// </summary>
            public static readonly FapiParameter TcoilCalOffset = new FapiParameter(new NumericFapiParameterID(29u, 33u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilCalOffset"));
            /// <summary>
            /// Used for t-coil. Version 7 and 8
            /// </summary>
            public static readonly FapiParameter TCoilConnected = new FapiParameter(new NumericFapiParameterID(29u, 2u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilConnected"));
            /// <summary>
            /// ProductInput number 34, the highest ProductInput number used in this catalog.
            /// </summary>
            public static readonly FapiParameter TcoilFelixCurrBooster = new FapiParameter(new NumericFapiParameterID(29u, 34u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixCurrBooster"));
            /// <summary>
            /// ProductInput number 13. Under ClientOutputStatus, 13 is
            /// SignalRoutingSbssActiveStreamedSource, so the two are separate parameters.
            /// </summary>
            public static readonly FapiParameter TcoilFelixGainBooster = new FapiParameter(new NumericFapiParameterID(29u, 13u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TcoilFelixGainBooster"));
            /// <summary>
            /// Gain of the pre-amplifier [dB]
            /// </summary>
            public static readonly FapiParameter TCoilFelixGainPreAmpIn = new FapiParameter(new NumericFapiParameterID(29u, 14u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilFelixGainPreAmpIn"));
            /// <summary>
            /// Configuration of the t-coil input (all versions) Bit 0&#58; 0? TCOIL_2M 1? TCOIL_10M Bit 1&#58; 0? TCOIL_FELIX 1? TCOIL_DC_M
            /// </summary>
            public static readonly FapiParameter TCoilType = new FapiParameter(new NumericFapiParameterID(29u, 4u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "TCoilType"));
            /// <summary>
            /// ProductInput number 32. It sits between the T-coil biquad scaling entries at 30 and
            /// 31 and TcoilCalOffset at 33.
            /// </summary>
            public static readonly FapiParameter VcoilVoltage = new FapiParameter(new NumericFapiParameterID(29u, 32u, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", "VcoilVoltage"));

        }

        /// <summary>
        /// Each factory returns a new tuple of command ID (service 29, command number) and argument
        /// list, so callers share no state and one tuple may be sent more than once. Commands 0 to
        /// 3 mute and unmute the receiver and the microphone, and command 4 selects the stream
        /// source; only command 4 carries an argument.
        /// </summary>
        public static class Commands_9_1
        {
            /// <summary>
            /// Mute the acoustic stimulator
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                // Command 0 with an empty FapiCommandParameters, so nothing is taken from the
                // caller.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 0), new FapiCommandParameters());
            }
            /// <summary>
            /// Unmute the acoustic stimulator and connect the AUX input with the ASTR.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
            {
                // Command 1 is the counterpart of command 0. It is also argument-free, so the two
                // tuples differ only in the command number.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 1), new FapiCommandParameters());
            }
            /// <summary>
            /// Mute the microphone
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                // Command 2, with no arguments. The microphone commands take numbers 2 and 3,
                // after the two receiver commands.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 2), new FapiCommandParameters());
            }
            /// <summary>
            /// Unmute the acoustic stimulator and connect the AUX input with the ASTR.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                // Command 3, the microphone counterpart of command 2. Like the other three mute
                // and unmute commands, it takes no input.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 3), new FapiCommandParameters());
            }
            /// <summary>
            /// Stream source selection
            /// </summary>
            /// <param name="sbssSource"> - 
            /// sbss source</param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SbssSetStreamedSourceCommand(ProductFapiConfiguration.SignalRouting.CommandInput_SbssSourceStep_9_1 sbssSource)
            {
                // Command 4 sends the selected step's ID, cast to uint, as its single
                // BinaryArgument, with 2 as that argument's second parameter. This method passes
                // the cast value through as is, so how an ID that does not fit is handled is up to
                // BinaryArgument.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(29, 4), new FapiCommandParameters(
                    new BinaryArgument((uint)sbssSource.ID, 2)));
            }
        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "9.1", IsReleased = true)]
        public partial class Communication_9_1 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is handed to the base class, and every method below works only through
            /// RequestBuilder. One instance can therefore gather many requests in a chain such as
            /// GetBiquadMicA1().GetBiquadMicA2().GetBiquadMicB0().
            /// </summary>
            public Communication_9_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Get Gain value of T-coil pre amplifier (only for aux) in dB
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetActiveAuxTCoilFelixGainPreAmpOut()
            {
                // The arguments are service 29, parameter number 4, width 4 and type ClientOutput,
                // matching ActiveAuxTCoilFelixGainPreAmpOut in the catalog. The width 4 is the
                // same one used for the ProductInput gain below.
                RequestBuilder.ReadScalar(29u, 4u, 4u, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Get Gain value of T-coil pre amplifier (only for aux) in dB
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetAuxTCoilFelixGainPreAmpOut()
            {
                // ProductInput number 12 with width 4. This is the gain named like the
                // ClientOutput read above, but under another type and number, so the two calls
                // reach different parameters.
                RequestBuilder.ReadScalar(29u, 12u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Gain value of T-coil pre amplifier (only for aux) in dB
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetAuxTCoilFelixGainPreAmpOut(ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_9_1 auxTCoilFelixGainPreAmpOut)
            {
                // The step object is passed without a FormatParameter, unlike the double-based
                // biquad setters, so the step type supplies its own encoding. The address and
                // width match GetAuxTCoilFelixGainPreAmpOut and must stay equal to it.
                RequestBuilder.WriteScalar(29u, 12u, 4u, FapiParameterType.ProductInput, auxTCoilFelixGainPreAmpOut);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadEnabledForFrontMic(int program)
            {
                // The extra program argument selects which program's value is read, so reading
                // several programs takes one call for each. A width of 1 holds a single on/off
                // flag.
                RequestBuilder.ReadScalar(29u, 19u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadEnabledForRearMic(int program)
            {
                // Same shape as the front-mic read at ClientOutput 19, one number higher at 20.
                // The program argument is passed on unchanged.
                RequestBuilder.ReadScalar(29u, 20u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicA1()
            {
                // ProductInput 19 with width 12. That width equals the first figure of the
                // fix<12,10> format used by SetBiquadMicA1, so the read and the write cover the
                // same field.
                RequestBuilder.ReadScalar(29u, 19u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicA1(double biquadMicA1)
            {
                // The double is encoded through the fix<12,10> format before it is written. The
                // width 12 here equals the first figure of that format, and both must change
                // together if the field size changes.
                RequestBuilder.WriteScalar(29u, 19u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA1);
                return this;
            }

            /// <summary>
            /// Writes the same address and width as SetBiquadMicA1 but without a format, so the
            /// caller must pass already-encoded bits rather than a coefficient value.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicA1(uint biquadMicA1)
            {
                // WriteRawScalar takes the uint as the field content. Passing 1 here writes the
                // bit pattern 1, not the coefficient 1.0 that SetBiquadMicA1 would encode from the
                // same number.
                RequestBuilder.WriteRawScalar(29u, 19u, 12u, FapiParameterType.ProductInput, biquadMicA1);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicA2()
            {
                // The mic coefficients are numbered in reverse: A2 is 18, A1 is 19, B2 is 20, B1
                // is 21 and B0 is 22. The address must therefore come from the catalog and not be
                // inferred from the order of the names.
                RequestBuilder.ReadScalar(29u, 18u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicA2(double biquadMicA2)
            {
                // Uses the same fix<12,10> encoding and width 12 as A1, at number 18.
                RequestBuilder.WriteScalar(29u, 18u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA2);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetBiquadMicA2, sharing number 18 and width 12, so both setters
            /// overwrite the same field.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicA2(uint biquadMicA2)
            {
                // No conversion takes place: the uint goes to WriteRawScalar exactly as given.
                RequestBuilder.WriteRawScalar(29u, 18u, 12u, FapiParameterType.ProductInput, biquadMicA2);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicB0()
            {
                // B0 sits at 22, the top of the mic coefficient block that runs from 18 to 22.
                RequestBuilder.ReadScalar(29u, 22u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicB0(double biquadMicB0)
            {
                // Uses the fix<12,10> encoding like the other four mic coefficients. All five
                // share width 12, so one format change affects every mic coefficient setter.
                RequestBuilder.WriteScalar(29u, 22u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB0);
                return this;
            }

            /// <summary>
            /// Raw write for B0 at 22. It pairs with SetBiquadMicB0 the same way SetRawBiquadMicA1
            /// pairs with SetBiquadMicA1.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicB0(uint biquadMicB0)
            {
                // The caller's bits are written directly with the same width 12 used by the
                // formatted setter.
                RequestBuilder.WriteRawScalar(29u, 22u, 12u, FapiParameterType.ProductInput, biquadMicB0);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicB1()
            {
                // B1 is at ProductInput 21, between B2 at 20 and B0 at 22.
                RequestBuilder.ReadScalar(29u, 21u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicB1(double biquadMicB1)
            {
                // Encodes the double with fix<12,10> and writes it to number 21.
                RequestBuilder.WriteScalar(29u, 21u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB1);
                return this;
            }

            /// <summary>
            /// Raw variant for B1, with the same address and width as the formatted setter.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicB1(uint biquadMicB1)
            {
                // The uint is stored without the fix<12,10> conversion.
                RequestBuilder.WriteRawScalar(29u, 21u, 12u, FapiParameterType.ProductInput, biquadMicB1);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicB2()
            {
                // B2 is at ProductInput 20. Under ClientOutput, number 20 is the per-program
                // BiquadEnabledForRearMic, which GetBiquadEnabledForRearMic reaches only with type
                // ClientOutput and a program.
                RequestBuilder.ReadScalar(29u, 20u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicB2(double biquadMicB2)
            {
                // This is the last of the five mic coefficients to be encoded with fix<12,10> at
                // width 12.
                RequestBuilder.WriteScalar(29u, 20u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB2);
                return this;
            }

            /// <summary>
            /// Raw variant for B2 at 20, for callers that already hold the encoded field.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicB2(uint biquadMicB2)
            {
                // The value goes straight to the 12-wide field at ProductInput 20.
                RequestBuilder.WriteRawScalar(29u, 20u, 12u, FapiParameterType.ProductInput, biquadMicB2);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicGlobalEnable()
            {
                // Width 1 at ProductInput 16 holds a single flag. The setter below writes it
                // through a YesNoLowercaseStep rather than a number.
                RequestBuilder.ReadScalar(29u, 16u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
            {
                // The step supplies the value, and no FormatParameter is passed, as with the other
                // step-based setter for AuxTCoilFelixGainPreAmpOut.
                RequestBuilder.WriteScalar(29u, 16u, 1u, FapiParameterType.ProductInput, biquadMicGlobalEnable);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicScalingIn()
            {
                // ScalingIn is at 23 with width 4. Its setter's format is ufix<4,0>, whose first
                // figure equals that width.
                RequestBuilder.ReadScalar(29u, 23u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicScalingIn(double biquadMicScalingIn)
            {
                // Uses ufix<4,0> instead of the fix<12,10> used by the coefficients, so scaling
                // values are encoded with a different format and width from the coefficients they
                // sit beside.
                RequestBuilder.WriteScalar(29u, 23u, 4u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingIn);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetBiquadMicScalingIn at the same address, bypassing the
            /// ufix&lt;4,0&gt; conversion.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
            {
                // The uint is written as is into the 4-wide field.
                RequestBuilder.WriteRawScalar(29u, 23u, 4u, FapiParameterType.ProductInput, biquadMicScalingIn);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadMicScalingOut()
            {
                // ScalingOut is at 24, directly after ScalingIn at 23, and also has width 4.
                RequestBuilder.ReadScalar(29u, 24u, 4u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadMicScalingOut(double biquadMicScalingOut)
            {
                // Uses the same ufix<4,0> format and width 4 as ScalingIn.
                RequestBuilder.WriteScalar(29u, 24u, 4u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// Raw variant for ScalingOut, for callers that already hold the encoded field.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
            {
                // The uint is written without conversion to ProductInput 24.
                RequestBuilder.WriteRawScalar(29u, 24u, 4u, FapiParameterType.ProductInput, biquadMicScalingOut);
                return this;
            }

            /// <summary>
            /// Sets preset and user config in one command 
            /// Command left out of requirement (set microphones are written into SourceTable)
            ///  
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadSetConfiguration()
            {
                // Reads the whole vector at ClientOutput 15. The 2 and the 8 appear in the same
                // positions in the element overload below, where vectorID is inserted between
                // them.
                RequestBuilder.ReadVector(29u, 15u, 2u, 8u, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This overload reads one element chosen by vectorID instead of the whole vector. The
            /// service, number, 2, 8 and type are the same as in the full read.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadSetConfiguration(uint vectorID)
            {
                // vectorID is passed through without being compared against the 2 before it, so
                // ReadVectorElement decides what an out-of-range index does.
                RequestBuilder.ReadVectorElement(29u, 15u, 2u, vectorID, 8u, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilA1()
            {
                // The T-coil coefficients repeat the mic layout seven numbers higher: mic A1 is 19
                // and T-coil A1 is 26, and mic scaling 23 and 24 become T-coil scaling 30 and 31.
                RequestBuilder.ReadScalar(29u, 26u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadTcoilA1(double biquadTcoilA1)
            {
                // Uses the same fix<12,10> encoding and width 12 as the mic coefficients, at
                // number 26.
                RequestBuilder.WriteScalar(29u, 26u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA1);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetBiquadTcoilA1, sharing number 26 and width 12.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadTcoilA1(uint biquadTcoilA1)
            {
                // The bits go in unconverted.
                RequestBuilder.WriteRawScalar(29u, 26u, 12u, FapiParameterType.ProductInput, biquadTcoilA1);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilA2()
            {
                // T-coil A2 is at 25, which is mic A2 at 18 plus 7.
                RequestBuilder.ReadScalar(29u, 25u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadTcoilA2(double biquadTcoilA2)
            {
                // Encodes with fix<12,10> and writes to number 25.
                RequestBuilder.WriteScalar(29u, 25u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// Raw variant for T-coil A2, at the same address and width.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadTcoilA2(uint biquadTcoilA2)
            {
                // The uint is stored as the field content.
                RequestBuilder.WriteRawScalar(29u, 25u, 12u, FapiParameterType.ProductInput, biquadTcoilA2);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilB0()
            {
                // B0 is at 29, the top of the T-coil coefficient block that runs from 25 to 29.
                RequestBuilder.ReadScalar(29u, 29u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadTcoilB0(double biquadTcoilB0)
            {
                // Uses the fix<12,10> encoding at number 29.
                RequestBuilder.WriteScalar(29u, 29u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB0);
                return this;
            }

            /// <summary>
            /// Raw write for T-coil B0, at the same address as the formatted setter.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadTcoilB0(uint biquadTcoilB0)
            {
                // No format conversion takes place.
                RequestBuilder.WriteRawScalar(29u, 29u, 12u, FapiParameterType.ProductInput, biquadTcoilB0);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilB1()
            {
                // B1 is at 28, which is mic B1 at 21 plus 7.
                RequestBuilder.ReadScalar(29u, 28u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadTcoilB1(double biquadTcoilB1)
            {
                // Encodes with fix<12,10> and writes to number 28.
                RequestBuilder.WriteScalar(29u, 28u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// Raw variant for T-coil B1.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadTcoilB1(uint biquadTcoilB1)
            {
                // The uint is written directly to ProductInput 28.
                RequestBuilder.WriteRawScalar(29u, 28u, 12u, FapiParameterType.ProductInput, biquadTcoilB1);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilB2()
            {
                // B2 is at 27. Under ClientOutput there is no entry 27, but under ProductInput
                // this number belongs only to this coefficient.
                RequestBuilder.ReadScalar(29u, 27u, 12u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetBiquadTcoilB2(double biquadTcoilB2)
            {
                // This is the last T-coil coefficient encoded with fix<12,10> at width 12.
                RequestBuilder.WriteScalar(29u, 27u, 12u, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// Raw variant for T-coil B2 at 27.
            /// </summary>
            public virtual SignalRouting.Communication_9_1 SetRawBiquadTcoilB2(uint biquadTcoilB2)
            {
                // The caller's bits are written without conversion.
                RequestBuilder.WriteRawScalar(29u, 27u, 12u, FapiParameterType.ProductInput, biquadTcoilB2);
                return this;
            }

            /// <summary>
            /// NamedParameter
            /// </summary>
            public virtual SignalRouting.Communication_9_1 GetBiquadTcoilGlobalEnable()
            {
                // The T-coil global enable is at 17, one above the mic enable at 16 rather than
                // seven, so the +7 offset of the coefficients does not apply to the enable flags.
                // Its width of 1 matches the mic enable.
                RequestBuilder.ReadScalar(29u, 17u, 1u, FapiParameterType.ProductInput);
                return this;
            }
        }
    }
}
