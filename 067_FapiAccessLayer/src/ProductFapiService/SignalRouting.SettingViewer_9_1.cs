/*
 * Gives read-only access to the SignalRouting service parameters of one FapiRequest: microphone
 * and telecoil routing, biquad filter coefficients, gains, streaming offsets, status values and
 * commands. The constructor builds each property once. Each one wraps a
 * FapiRequestParameterAccessor over the same request, keyed by service number 29, an index and a
 * FapiParameterType. Step-valued accessors also get their step table and the shared
 * unknownStepCallback. Number-valued accessors get a format string instead, and command accessors
 * get neither. The class adds no fields of its own, so all later reads go through the request
 * passed in here.
 */
namespace FapiAccessLayer.ProductFapiService {
    using Step_BiquadSetConfiguration = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_9_1;
    using Step_MicPrimary = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_9_1;
    using Step_MicConnection = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_9_1;
    using Step_TCoilType = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_9_1;
    using Step_TCoilFelixGainPreAmpIn = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_9_1;
    using Step_AuxTCoilFelixGainPreAmpOut = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_9_1;
    using Step_ActiveAuxTCoilFelixGainPreAmpOut = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_9_1;
    using Step_NumberOfTcoilNotches = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_9_1;
    using Step_VcoilVoltage = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_9_1;
    using Step_TcoilFelixCurrBooster = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_9_1;
    using Step_TcoilFelixGainBooster = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_9_1;
    using Step_SbssSourceSelected = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_9_1;
    using Step_SignalRoutingSbssActiveStreamedSource = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_9_1;
    using Step_RearMicAdcDecActivated = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_9_1;
    using Step_OutputModeSelection = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_9_1;
    using Step_MicPathSingleMic = FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_9_1;

    using FapiAccessLayer.ProductFapiConfiguration;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public partial class SignalRouting : ProductFapiConfiguration.SignalRouting {
        /// <summary>
        /// The ID and Version here must agree with the service number 29u hard-coded in every
        /// NumericFapiParameterID below; changing one without the others makes the accessors
        /// address another service's parameters.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "9.1", IsReleased = true)]
        public class SettingViewer_9_1 : FapiSettingViewer {
            /// <summary>
            /// The base call takes the two arguments in the reverse order of this constructor's
            /// parameters, so keep them matched by type when editing either signature.
            /// </summary>
            public SettingViewer_9_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback) {
                // A parameter is identified by the pair of index and FapiParameterType, not by the
                // index alone; index 4 here is ClientOutput, while TCoilType also uses 4 as
                // ProductInput and SbssSetStreamedSource uses 4 as Command.
                ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<Step_ActiveAuxTCoilFelixGainPreAmpOut>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.ClientOutput), (Steps)Step_ActiveAuxTCoilFelixGainPreAmpOut.Steps), unknownStepCallback);
                // Index 12 under ProductInput is distinct from MicGainBandsControl, which uses 12
                // under ClientOutput; the step table comes from the aliased _9_1 step type so this
                // viewer decodes with the 9.1 value set.
                AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<Step_AuxTCoilFelixGainPreAmpOut>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 12u, FapiParameterType.ProductInput), (Steps)Step_AuxTCoilFelixGainPreAmpOut.Steps), unknownStepCallback);
                // Front and rear biquad enables sit at ClientOutput 19 and 20, which are different
                // parameters from BiquadMicA1 and BiquadMicB2 at ProductInput 19 and 20 below.
                BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 19u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 20u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // The five mic biquad coefficients use ProductInput indices in reverse name order:
                // A2=18, A1=19, B2=20, B1=21, B0=22. Swapping two indices swaps coefficients
                // silently because all five share the same format string.
                BiquadMicA1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 19u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicA2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 18u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB0 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 22u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 21u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadMicB2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 20u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                // The global enable sits at ProductInput 16, just before the coefficient block 18
                // to 22; the telecoil enable follows at 17.
                BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 16u, FapiParameterType.ProductInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
                // Scaling values use a different format string from the coefficients, so copying a
                // coefficient line to add a scaling parameter would decode it with the wrong
                // format.
                BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 23u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 24u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The only step-vector accessor here. It reads a vector of steps rather than a
                // single step, all checked against the same step table and callback.
                BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<Step_BiquadSetConfiguration>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 15u, FapiParameterType.ClientOutput), (Steps)Step_BiquadSetConfiguration.Steps), unknownStepCallback);
                // Telecoil coefficients repeat the mic layout seven indices higher: A2=25, A1=26,
                // B2=27, B1=28, B0=29, each ProductInput with the same coefficient format.
                BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 26u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 25u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 29u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 28u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 27u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
                // The telecoil global enable at ProductInput 17 pairs with the mic enable at 16,
                // and both decode against the YesNoLowercaseStep table.
                BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 17u, FapiParameterType.ProductInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
                // Telecoil scaling in and out follow the coefficients at 30 and 31, mirroring the
                // mic scaling at 23 and 24.
                BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 30u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 31u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The Configured* block is a ClientOutput copy of the mic biquad layout with the
                // same index order: A2=5, A1=6, B2=7, B1=8, B0=9, then ScalingIn 10 and ScalingOut
                // 11. Each keeps the format of its ProductInput counterpart.
                ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 6u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
                // ClientOutput 10 is not the same parameter as GainConfigurationTcoil, which uses
                // index 10 under ClientInput.
                ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                // DaiConnected uses YesNoStep, while several other flags use YesNoLowercaseStep;
                // the two step tables are separate types and are not interchangeable when
                // decoding.
                DaiConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // One of the ProgramDependent number accessors. It is read from ClientInput,
                // unlike SignalRoutingGainConfigurationTcoil, which is a plain number accessor at
                // ClientOutput 21 with the same format.
                GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
                // Together with OutputModeSelection, SbssEnable, SbssSourceSelected,
                // SoftStartEnable and SwitchOffTcoilNotches, this ClientInput step value is read
                // against the same unknownStepCallback as the other step accessors.
                InvertAdcMicRouting = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 35u, FapiParameterType.ClientInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
                // Status values use FapiParameterType.ClientOutputStatus, so index 23 here does
                // not collide with BiquadMicScalingIn at ProductInput 23.
                IsMicrophoneMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 23u, FapiParameterType.ClientOutputStatus), (Steps)YesNoStep.Steps), unknownStepCallback);
                // Receiver mute status sits at ClientOutputStatus 1; the MuteReceiver and
                // UnmuteReceiver commands are separate Command parameters, and nothing in this
                // class links their values.
                IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.ClientOutputStatus), (Steps)YesNoStep.Steps), unknownStepCallback);
                // The mic calibration offset shares its format with the gain configuration values
                // and TcoilCalOffset.
                MicCalOffset = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 15u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                // ProductInput 1, whereas IsReceiverMuted uses index 1 under ClientOutputStatus
                // and UnmuteReceiver uses index 1 under Command.
                MicConnection = new ReadOnlyStepParameterAccessor<Step_MicConnection>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.ProductInput), (Steps)Step_MicConnection.Steps), unknownStepCallback);
                // A number vector that also uses the ProgramDependent accessor variant, so it
                // differs from the plain SbssGainOffset vectors below in both respects.
                MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 12u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                // Index 0 appears under three types: MicPathSingleMic as ClientOutput, MicPrimary
                // as ProductInput and MuteReceiver as Command.
                MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<Step_MicPathSingleMic>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.ClientOutput), (Steps)Step_MicPathSingleMic.Steps), unknownStepCallback);
                // The primary microphone setting decodes through its aliased 9.1 step type, so its
                // value set follows that type rather than a shared one.
                MicPrimary = new ReadOnlyStepParameterAccessor<Step_MicPrimary>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.ProductInput), (Steps)Step_MicPrimary.Steps), unknownStepCallback);
                // ProductInput 6 is unrelated to ConfiguredBiquadMicA1, which is index 6 under
                // ClientOutput.
                NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<Step_NumberOfTcoilNotches>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 6u, FapiParameterType.ProductInput), (Steps)Step_NumberOfTcoilNotches.Steps), unknownStepCallback);
                OutputModeSelection = new ReadOnlyStepParameterAccessor<Step_OutputModeSelection>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 38u, FapiParameterType.ClientInput), (Steps)Step_OutputModeSelection.Steps), unknownStepCallback);
                // The rear-mic group from here to RearSignalEnabled uses the ProgramDependent
                // accessor variants at ClientOutput 14, 16, 18 and 17.
                RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<Step_RearMicAdcDecActivated>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 14u, FapiParameterType.ClientOutput), (Steps)Step_RearMicAdcDecActivated.Steps), unknownStepCallback);
                RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 16u, FapiParameterType.ClientOutput), (Steps)EnabledDisabledLowercaseStep.Steps), unknownStepCallback);
                // This accessor uses an unsigned format string, unlike the signed gain and offset
                // values in this class.
                RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 18u, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 17u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // SbssEnable and SbssSourceSelected are ClientInput 36 and 37, beside
                // InvertAdcMicRouting at 35 and OutputModeSelection at 38.
                SbssEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 36u, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // The three per-source gain offset vectors sit at ClientInput 9, 11 and 8, out of
                // name order, and all share one format string.
                SbssGainOffsetAudio = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                SbssGainOffsetTelephone = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                // The TV offsets sit at index 8, below the audio offsets at 9, so the index order
                // does not follow the order of the properties.
                SbssGainOffsetTv = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
                // This selection decodes through its own 9.1 step type; the active streamed source
                // status below uses a different step type and parameter.
                SbssSourceSelected = new ReadOnlyStepParameterAccessor<Step_SbssSourceSelected>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 37u, FapiParameterType.ClientInput), (Steps)Step_SbssSourceSelected.Steps), unknownStepCallback);
                // This offset vector is read from ClientOutput 2, with the same format as the
                // ClientInput offset vectors above.
                SelectedSbssStreamingOffsets = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.ClientOutput), new FormatParameter("fix<5,0>")));
                // The three SignalRoutingGainConfiguration values sit at ClientOutput 3, 22 and
                // 21, and all use the same signed format as MicCalOffset.
                SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                SignalRoutingGainConfigurationDai = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 22u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 21u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                // A status value at ClientOutputStatus 13. It is separate from the ClientInput
                // SbssSourceSelected and from the SbssSetStreamedSource command.
                SignalRoutingSbssActiveStreamedSource = new ReadOnlyStepParameterAccessor<Step_SignalRoutingSbssActiveStreamedSource>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 13u, FapiParameterType.ClientOutputStatus), (Steps)Step_SignalRoutingSbssActiveStreamedSource.Steps), unknownStepCallback);
                // Soft start and telecoil-notch switch-off are ClientInput flags at 7 and 5, both
                // decoded against YesNoLowercaseStep.
                SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
                SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
                // ProductInput 33 lies between the telecoil scaling values at 30–31 and the Felix
                // booster at 34; VcoilVoltage takes 32.
                TcoilCalOffset = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 33u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                // Shares the YesNoStep table with DaiConnected at ProductInput 3; TCoilConnected
                // is index 2.
                TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // The telecoil Felix settings sit at ProductInput 34, 13 and 14, each with its own
                // aliased 9.1 step type.
                TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<Step_TcoilFelixCurrBooster>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 34u, FapiParameterType.ProductInput), (Steps)Step_TcoilFelixCurrBooster.Steps), unknownStepCallback);
                TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<Step_TcoilFelixGainBooster>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 13u, FapiParameterType.ProductInput), (Steps)Step_TcoilFelixGainBooster.Steps), unknownStepCallback);
                TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<Step_TCoilFelixGainPreAmpIn>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 14u, FapiParameterType.ProductInput), (Steps)Step_TCoilFelixGainPreAmpIn.Steps), unknownStepCallback);
                // TCoilType uses ProductInput 4; the earlier ActiveAuxTCoilFelixGainPreAmpOut uses
                // 4 under ClientOutput.
                TCoilType = new ReadOnlyStepParameterAccessor<Step_TCoilType>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.ProductInput), (Steps)Step_TCoilType.Steps), unknownStepCallback);
                VcoilVoltage = new ReadOnlyStepParameterAccessor<Step_VcoilVoltage>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 32u, FapiParameterType.ProductInput), (Steps)Step_VcoilVoltage.Steps), unknownStepCallback);
                // Command accessors receive neither a step table nor a format argument; they use
                // only the request and the Command parameter ID. The microphone mute and unmute
                // commands are indices 2 and 3.
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.Command)));
                // The receiver mute and unmute commands take Command indices 0 and 1, the
                // microphone pair takes 2 and 3, and the streamed source command takes 4.
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.Command)));
                // Command index 4 sets the streamed source, but this viewer only holds it as a
                // read-only command accessor.
                SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.Command)));
            }

            /// <summary>
            /// Each property is get-only and set once in the constructor, so the accessor instances
            /// stay fixed for the viewer's lifetime. Being virtual, a derived class can override
            /// any of them.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<Step_ActiveAuxTCoilFelixGainPreAmpOut> ActiveAuxTCoilFelixGainPreAmpOut { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_AuxTCoilFelixGainPreAmpOut> AuxTCoilFelixGainPreAmpOut { get; }
            /// <summary>
            /// Properties typed as ProgramDependent variants must keep that type to match the
            /// constructor; assigning a plain accessor would not compile.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }
            /// <summary>
            /// The mic coefficient properties are listed A1, A2, B0, B1, B2, but their parameter
            /// indices run 19, 18, 22, 21, 20, as set in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }
            /// <summary>
            /// Typed as a step vector, so callers get several steps from one parameter rather than
            /// a single step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<Step_BiquadSetConfiguration> BiquadSetConfiguration { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }
            /// <summary>
            /// These Configured properties are the ClientOutput counterparts of the BiquadMic
            /// properties above, with indices 6, 5, 9, 8, 7, 10 and 11.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> DaiConnected { get; }
            /// <summary>
            /// A ProgramDependent number accessor, unlike the three SignalRoutingGainConfiguration
            /// properties, which are plain number accessors.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> InvertAdcMicRouting { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMicrophoneMuted { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }
            public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_MicConnection> MicConnection { get; }
            /// <summary>
            /// The only ProgramDependent number vector among the properties.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<Step_MicPathSingleMic> MicPathSingleMic { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_MicPrimary> MicPrimary { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_NumberOfTcoilNotches> NumberOfTcoilNotches { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_OutputModeSelection> OutputModeSelection { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<Step_RearMicAdcDecActivated> RearMicAdcDecActivated { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }
            public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }
            /// <summary>
            /// The SBSS group reads ClientInput settings, a ClientOutput offset vector and a
            /// ClientOutputStatus source; see the constructor for each parameter type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssEnable { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetAudio { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTelephone { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTv { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_SbssSourceSelected> SbssSourceSelected { get; }
            /// <summary>
            /// Holds the offsets read from ClientOutput 2, apart from the three per-source
            /// ClientInput vectors above.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor SelectedSbssStreamingOffsets { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; }
            public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }
            /// <summary>
            /// Decodes the active source through its own step type and unknownStepCallback, like
            /// every step accessor in this class.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<Step_SignalRoutingSbssActiveStreamedSource> SignalRoutingSbssActiveStreamedSource { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }
            public virtual ReadOnlyNumberParameterAccessor TcoilCalOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_TcoilFelixCurrBooster> TcoilFelixCurrBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_TcoilFelixGainBooster> TcoilFelixGainBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_TCoilFelixGainPreAmpIn> TCoilFelixGainPreAmpIn { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_TCoilType> TCoilType { get; }
            public virtual ReadOnlyStepParameterAccessor<Step_VcoilVoltage> VcoilVoltage { get; }
            /// <summary>
            /// The command accessors are declared last; their types carry no step or format
            /// information, matching their construction.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            /// <summary>
            /// UnmuteReceiver is Command index 1, the counterpart of MuteReceiver at index 0.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }
    }
}
