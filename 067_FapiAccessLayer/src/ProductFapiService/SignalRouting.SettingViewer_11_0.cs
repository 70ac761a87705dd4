/*
 * Exposes the signal-routing settings of one FAPI request, at service version 11.0, as a set of
 * read-only parameter accessors. The constructor builds every accessor up front from the single
 * FapiRequest it receives. Each accessor pairs a numeric parameter ID with one of three things: a
 * step list for enumerated values, which also receive the unknown-step callback; a format string
 * for numeric values; or nothing at all for commands. The get-only virtual properties expose these
 * accessors, and because they have no setters, the constructor is the only place they can be
 * assigned. The nested type's attributes register it under the SignalRouting name, ID 29 and
 * version 11.0, and mark it obsolete, so any code that uses it gets a compiler warning.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
    {
        [DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Realization.ImplementsService(Name = "SignalRouting", ID = 29, Version = "11.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class SettingViewer_11_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback and the request arrive in the opposite order from the base
            /// constructor's parameters, so they are swapped in the base call, and callers must
            /// pass the callback first. The base is constructed before any accessor below. Every
            /// accessor is then bound to this same fapiRequest instance.
            /// </summary>
            public SettingViewer_11_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Every ID in this constructor starts with 0x1du, which is 29, the same number as
                // the ID in the ImplementsService attribute. The second number is an index and the
                // third is the parameter type. Indices restart for each type: index 4 here is a
                // ClientOutput, while TCoilType also uses index 4 as a ProductInput. Only the
                // index and the type together tell two parameters apart.
                ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 4u, FapiParameterType.ClientOutput), ActiveAuxTCoilFelixGainPreAmpOutStep_11_0.Steps), unknownStepCallback);
                AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 12u, FapiParameterType.ProductInput), AuxTCoilFelixGainPreAmpOutStep_11_0.Steps), unknownStepCallback);
                // Program-dependent accessor types are built for this flag, for several other
                // ClientOutput parameters and for GainConfigurationTcoil. The object created here
                // must be assignable to the declared property type, so changing the accessor class
                // in one place means changing it in the other.
                BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 19u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 20u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The mic biquad coefficients are not numbered in name order. A2 is 18, A1 is 19,
                // B2 is 20, B1 is 21 and B0 is 22, so within each letter the indices run opposite
                // to the digits. The T-coil set (25 to 29) and the configured mic set (5 to 9)
                // follow the same A2, A1, B2, B1, B0 pattern. Check this pattern when adding or
                // moving a coefficient.
                BiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 19u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 18u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 22u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 21u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 20u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                // The two global-enable flags use YesNoLowercaseStep and sit at ProductInput 16
                // (mic) and 17 (T-coil). They fall between MicCalOffset at 15 and the first mic
                // coefficient at 18.
                BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 16u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Scaling values use ufix<4,0> rather than the coefficients' fix<12,10>. Each
                // scaling pair directly follows its coefficient block: 23 and 24 come after the
                // mic block ending at 22, and 30 and 31 come after the T-coil block ending at 29.
                BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 23u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 24u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // BiquadSetConfiguration is the only step accessor built as a vector in this
                // constructor. It still receives the shared unknownStepCallback, like the scalar
                // step accessors.
                BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 15u, FapiParameterType.ClientOutput), BiquadSetConfigurationStep_11_0.Steps), unknownStepCallback);
                BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 26u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 25u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 29u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 28u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 27u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 17u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 30u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 31u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The configured coefficients repeat the mic block's names and fix<12,10> format,
                // but they live under ClientOutput at 5 to 9. Their IDs therefore differ from
                // BiquadMicA1 and its siblings under ProductInput.
                ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 6u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 5u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 9u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 8u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 7u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                // The configured scaling pair, ClientOutput 10 and 11, follows the configured
                // coefficients in the same way the mic scaling pair follows the mic coefficients.
                ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 10u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 11u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                // FrontMicInput (39) and RearMicInput (40) are the two highest ProductInput
                // indices used here, so ProductInput IDs in this constructor span 0 to 40.
                FrontMicInput = new ReadOnlyStepParameterAccessor<FrontMicInputStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 39u, FapiParameterType.ProductInput), FrontMicInputStep_11_0.Steps), unknownStepCallback);
                // GainConfigurationTcoil is the only ClientInput parameter built with a
                // program-dependent accessor. Its fix<8,0> format matches the ClientOutput gain
                // configurations, MicGainBandsControl and both calibration offsets.
                GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 10u, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
                InvertAdcMicRouting = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 35u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Both mute states are ClientOutputStatus parameters and take YesNoStep, not the
                // lowercase variant used by the other yes/no flags. Swapping the step type would
                // change the step list passed with the ID.
                IsMicrophoneMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 23u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 1u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                MicCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 15u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 1u, FapiParameterType.ProductInput), MicConnectionStep_11_0.Steps), unknownStepCallback);
                // MicGainBandsControl is the only number accessor here that is both
                // program-dependent and a vector.
                MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 12u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                // MicPathSingleMic (ClientOutput 0) and MicPrimary (ProductInput 0) share index 0,
                // and only the parameter type separates them.
                MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 0u, FapiParameterType.ClientOutput), MicPathSingleMicStep_11_0.Steps), unknownStepCallback);
                MicPrimary = new ReadOnlyStepParameterAccessor<MicPrimaryStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 0u, FapiParameterType.ProductInput), MicPrimaryStep_11_0.Steps), unknownStepCallback);
                NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 6u, FapiParameterType.ProductInput), NumberOfTcoilNotchesStep_11_0.Steps), unknownStepCallback);
                OutputModeSelection = new ReadOnlyStepParameterAccessor<OutputModeSelectionStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 38u, FapiParameterType.ClientInput), OutputModeSelectionStep_11_0.Steps), unknownStepCallback);
                PinnaMicInput = new ReadOnlyStepParameterAccessor<PinnaMicInputStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 3u, FapiParameterType.ProductInput), PinnaMicInputStep_11_0.Steps), unknownStepCallback);
                RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 14u, FapiParameterType.ClientOutput), RearMicAdcDecActivatedStep_11_0.Steps), unknownStepCallback);
                RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 16u, FapiParameterType.ClientOutput), EnabledDisabledLowercaseStep.Steps), unknownStepCallback);
                RearMicInput = new ReadOnlyStepParameterAccessor<RearMicInputStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 40u, FapiParameterType.ProductInput), RearMicInputStep_11_0.Steps), unknownStepCallback);
                // RearSignalComposition is the only number parameter formatted ufix<8,0> rather
                // than fix<8,0>.
                RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 18u, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 17u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                SbssEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 36u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The three SBSS gain-offset vectors sit at ClientInput 8 (Tv), 9 (Audio) and 11
                // (Telephone), while ClientInput 10 belongs to GainConfigurationTcoil. All three
                // share the fix<5,0> format with SelectedSbssStreamingOffsets at ClientOutput 2.
                SbssGainOffsetAudio = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 9u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                SbssGainOffsetTelephone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 11u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                SbssGainOffsetTv = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 8u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                // SbssEnable (36), SbssSourceSelected (37) and OutputModeSelection (38) take
                // consecutive ClientInput indices, right after InvertAdcMicRouting at 35.
                SbssSourceSelected = new ReadOnlyStepParameterAccessor<SbssSourceSelectedStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 37u, FapiParameterType.ClientInput), SbssSourceSelectedStep_11_0.Steps), unknownStepCallback);
                SelectedSbssStreamingOffsets = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 2u, FapiParameterType.ClientOutput), new FormatParameter("fix<5,0>")));
                SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 3u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                SignalRoutingGainConfigurationDai = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 22u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 21u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                // The active streamed source is the third ClientOutputStatus parameter, at index
                // 13, alongside the mute states at 1 and 23. It uses its own version-specific step
                // type.
                SignalRoutingSbssActiveStreamedSource = new ReadOnlyStepParameterAccessor<SignalRoutingSbssActiveStreamedSourceStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 13u, FapiParameterType.ClientOutputStatus), SignalRoutingSbssActiveStreamedSourceStep_11_0.Steps), unknownStepCallback);
                SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 7u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 5u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                TcoilCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 33u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<TcoilFelixCurrBoosterStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 34u, FapiParameterType.ProductInput), TcoilFelixCurrBoosterStep_11_0.Steps), unknownStepCallback);
                TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<TcoilFelixGainBoosterStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 13u, FapiParameterType.ProductInput), TcoilFelixGainBoosterStep_11_0.Steps), unknownStepCallback);
                TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 14u, FapiParameterType.ProductInput), TCoilFelixGainPreAmpInStep_11_0.Steps), unknownStepCallback);
                TCoilInput = new ReadOnlyStepParameterAccessor<TCoilInputStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 2u, FapiParameterType.ProductInput), TCoilInputStep_11_0.Steps), unknownStepCallback);
                TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 4u, FapiParameterType.ProductInput), TCoilTypeStep_11_0.Steps), unknownStepCallback);
                VcoilVoltage = new ReadOnlyStepParameterAccessor<VcoilVoltageStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 32u, FapiParameterType.ProductInput), VcoilVoltageStep_11_0.Steps), unknownStepCallback);
                // Command accessors get only an ID with FapiParameterType.Command: no step list,
                // no format and no unknownStepCallback. The five commands use indices 0 to 4.
                // Receiver mute and unmute are 0 and 1, microphone mute and unmute are 3 and 2 in
                // the order mute 2, unmute 3, and SbssSetStreamedSource is 4.
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 2u, FapiParameterType.Command)));
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 0u, FapiParameterType.Command)));
                SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 4u, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 3u, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x1du, 1u, FapiParameterType.Command)));
            }

            /// <summary>
            /// Every property below is get-only, so it can be set only in the constructor above.
            /// Being virtual lets a derived class override the getter and return a different
            /// accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveAuxTCoilFelixGainPreAmpOutStep_11_0> ActiveAuxTCoilFelixGainPreAmpOut { get; }
            public virtual ReadOnlyStepParameterAccessor<AuxTCoilFelixGainPreAmpOutStep_11_0> AuxTCoilFelixGainPreAmpOut { get; }
            /// <summary>
            /// These two biquad flags come from program-dependent accessors, unlike the
            /// global-enable flags declared further down, which use the plain step accessor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }
            /// <summary>
            /// This is the only step vector property in this class, and its steps come from
            /// BiquadSetConfigurationStep_11_0.Steps.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<BiquadSetConfigurationStep_11_0> BiquadSetConfiguration { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }
            /// <summary>
            /// The configured coefficient properties share the ReadOnlyNumberParameterAccessor type
            /// with the plain mic coefficients. At runtime only the ID built in the constructor
            /// tells them apart.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }
            public virtual ReadOnlyStepParameterAccessor<FrontMicInputStep_11_0> FrontMicInput { get; }
            /// <summary>
            /// This property is typed as a program-dependent number accessor to match the object
            /// the constructor builds for ClientInput index 10.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> InvertAdcMicRouting { get; }
            /// <summary>
            /// Both mute-state properties are step accessors over YesNoStep. The mute and unmute
            /// commands are separate accessors created in the constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMicrophoneMuted { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_11_0> MicConnection { get; }
            /// <summary>
            /// This uses the program-dependent vector number type, unlike the scalar gain
            /// configurations declared further down.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicPathSingleMicStep_11_0> MicPathSingleMic { get; }
            public virtual ReadOnlyStepParameterAccessor<MicPrimaryStep_11_0> MicPrimary { get; }
            public virtual ReadOnlyStepParameterAccessor<NumberOfTcoilNotchesStep_11_0> NumberOfTcoilNotches { get; }
            public virtual ReadOnlyStepParameterAccessor<OutputModeSelectionStep_11_0> OutputModeSelection { get; }
            public virtual ReadOnlyStepParameterAccessor<PinnaMicInputStep_11_0> PinnaMicInput { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RearMicAdcDecActivatedStep_11_0> RearMicAdcDecActivated { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }
            public virtual ReadOnlyStepParameterAccessor<RearMicInputStep_11_0> RearMicInput { get; }
            /// <summary>
            /// This is declared with the program-dependent number type because the constructor
            /// builds it that way, with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssEnable { get; }
            /// <summary>
            /// The three offset vectors and SelectedSbssStreamingOffsets are plain vector
            /// accessors, not program-dependent ones.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetAudio { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTelephone { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTv { get; }
            public virtual ReadOnlyStepParameterAccessor<SbssSourceSelectedStep_11_0> SbssSourceSelected { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SelectedSbssStreamingOffsets { get; }
            /// <summary>
            /// These three scalar gain configurations come from ClientOutput indices 3, 22 and 21,
            /// each formatted fix&lt;8,0&gt;. GainConfigurationTcoil above is a separate
            /// ClientInput parameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }
            /// <summary>
            /// This is typed with its version-specific step class, so the property and the
            /// constructor call must change together if the step type changes.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SignalRoutingSbssActiveStreamedSourceStep_11_0> SignalRoutingSbssActiveStreamedSource { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }
            /// <summary>
            /// TcoilCalOffset comes from ProductInput index 33 and uses the same fix&lt;8,0&gt;
            /// format as MicCalOffset at ProductInput 15.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor TcoilCalOffset { get; }
        }
    }
}
