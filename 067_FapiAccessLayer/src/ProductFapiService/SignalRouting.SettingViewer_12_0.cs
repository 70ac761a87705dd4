namespace FapiAccessLayer.ProductFapiService;

using System;
using System.Linq.Expressions;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

/// <summary>
///  Mic- und Steuersignalrouting
///Steuert die Routing des Mikrofonsignals
/// </summary>
public partial class SignalRouting : ProductFapiConfiguration.SignalRouting
{
    /// <summary>
    /// Extends the Setting interface of the read-only product FAPI access for SignalRouting, release 12.0.
    /// </summary>
    [ImplementsService(Name = "SignalRouting", ID = 29, Version = "12.0", IsReleased = false)]
    public partial class SettingViewer_12_0 : FapiSettingViewer
    {
        /// <summary>
        /// The constructor takes the callback first, but the base class takes the request first, so
        /// check the argument order when editing either signature.
        /// </summary>
        public SettingViewer_12_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
            : base(fapiRequest, unknownStepCallback)
        {
            // Each parameter ID is (service, number, type). Service 29 matches the ID in the
            // ImplementsService attribute, so change both together if the service number ever
            // changes.
            ActiveAuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.ClientOutput), ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_12_0.Steps), unknownStepCallback);
            AuxTCoilFelixGainPreAmpOut = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 12u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_12_0.Steps), unknownStepCallback);
            // Number 19 here is ClientOutput, while BiquadMicA1 also uses 19 but as ProductInput.
            // The type alone tells the two apart.
            BiquadEnabledForFrontMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 19u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
            BiquadEnabledForRearMic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 20u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // The coefficient numbers do not follow the name order: A1=19, A2=18, B0=22, B1=21,
            // B2=20. Look each one up by name and do not infer it from a neighbour.
            BiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 19u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 18u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 22u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 21u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 20u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            // The global enables are YesNoLowercaseStep, but the per-mic biquad enables use
            // OnOffLowercaseStep. Each step type must match the strings the device reports.
            BiquadMicGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 16u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            // The input scaling is number 23 and the output scaling is number 24, right after B0
            // at 22.
            BiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 23u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            BiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 24u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // This is a step vector: one step value per element, read as a single parameter. Its
            // elements cover FrontMic and RearMic, not the telecoil path.
            BiquadSetConfiguration = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 15u, FapiParameterType.ClientOutput), ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_12_0.Steps), unknownStepCallback);
            // The telecoil coefficients are numbered in reverse as well: A1=26, A2=25, B0=29,
            // B1=28, B2=27.
            BiquadTcoilA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 26u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadTcoilA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 25u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadTcoilB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 29u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadTcoilB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 28u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadTcoilB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 27u, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>")));
            BiquadTcoilGlobalEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 17u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            // The telecoil scaling numbers 30 and 31 follow B0 at 29, the same pattern as the mic
            // set.
            BiquadTcoilScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 30u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            BiquadTcoilScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 31u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // The Configured* values are ClientOutput and mirror the ProductInput mic
            // coefficients. Here too A1=6, A2=5, B0=9, B1=8, B2=7, with the scaling at 10 and 11.
            ConfiguredBiquadMicA1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 6u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
            ConfiguredBiquadMicA2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
            ConfiguredBiquadMicB0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
            ConfiguredBiquadMicB1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
            ConfiguredBiquadMicB2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>")));
            // ClientOutput 10 is this scaling value, but number 10 as ClientInput is
            // GainConfigurationTcoil, so the type keeps them apart.
            ConfiguredBiquadMicScalingIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
            ConfiguredBiquadMicScalingOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
            FrontMicInput = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.FrontMicInputStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 39u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.FrontMicInputStep_12_0.Steps), unknownStepCallback);
            // This is the only program-dependent ClientInput number. It uses fix<8,0>, like the
            // other gain and offset values.
            GainConfigurationTcoil = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 10u, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
            InvertAdcMicRouting = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 35u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            // The status flags use YesNoStep, not the lowercase variant used for the settings.
            // ClientOutputStatus 22 and 1 do not collide with the ClientOutput parameters of the
            // same number.
            IsMicrophoneMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 22u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
            IsReceiverMuted = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
            MicCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 15u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
            // ProductInput 1 is the wiring choice. MicPrimary at ProductInput 0 and
            // MicPathSingleMic at ClientOutput 0 are separate parameters.
            MicConnection = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicConnectionStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.MicConnectionStep_12_0.Steps), unknownStepCallback);
            // This vector holds one fix<8,0> value per band and is read per program.
            MicGainBandsControl = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 12u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            MicPathSingleMic = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.ClientOutput), ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_12_0.Steps), unknownStepCallback);
            MicPrimary = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicPrimaryStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.MicPrimaryStep_12_0.Steps), unknownStepCallback);
            NumberOfTcoilNotches = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 6u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_12_0.Steps), unknownStepCallback);
            OutputModeSelection = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 38u, FapiParameterType.ClientInput), ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_12_0.Steps), unknownStepCallback);
            PinnaMicInput = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.PinnaMicInputStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.PinnaMicInputStep_12_0.Steps), unknownStepCallback);
            RearMicAdcDecActivated = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 14u, FapiParameterType.ClientOutput), ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_12_0.Steps), unknownStepCallback);
            RearMicForFilterBankEnabled = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 16u, FapiParameterType.ClientOutput), EnabledDisabledLowercaseStep.Steps), unknownStepCallback);
            RearMicInput = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.RearMicInputStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 40u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.RearMicInputStep_12_0.Steps), unknownStepCallback);
            // This is read as a plain ufix<8,0> number, not as a step. Any bit fields in it are
            // left to the caller to split.
            RearSignalComposition = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 18u, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
            RearSignalEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 17u, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
            SbssEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 36u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // The three SBSS offset vectors use fix<5,0>, a narrower format than the fix<8,0> gain
            // values. The numbers are TV=8, Audio=9 and Telephone=11, so they are not in name
            // order.
            SbssGainOffsetAudio = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 9u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
            SbssGainOffsetTelephone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 11u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
            SbssGainOffsetTv = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 8u, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>")));
            SbssSourceSelected = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 37u, FapiParameterType.ClientInput), ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_12_0.Steps), unknownStepCallback);
            // This ClientOutput vector has the same fix<5,0> format as the per-source offsets it
            // is listed with.
            SelectedSbssStreamingOffsets = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.ClientOutput), new FormatParameter("fix<5,0>")));
            SignalRoutingGainConfigurationAstr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            SignalRoutingGainConfigurationTcoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 21u, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            // This is a status parameter read from the device. SbssSourceSelected (ClientInput 37)
            // is the setting, so do not swap the two.
            SignalRoutingSbssActiveStreamedSource = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 13u, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_12_0.Steps), unknownStepCallback);
            SoftStartEnable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 7u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            SwitchOffTcoilNotches = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 5u, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            TcoilCalOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 33u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
            TcoilFelixCurrBooster = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 34u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_12_0.Steps), unknownStepCallback);
            TcoilFelixGainBooster = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 13u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_12_0.Steps), unknownStepCallback);
            TCoilFelixGainPreAmpIn = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 14u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_12_0.Steps), unknownStepCallback);
            TCoilInput = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TCoilInputStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.TCoilInputStep_12_0.Steps), unknownStepCallback);
            TCoilType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TCoilTypeStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.TCoilTypeStep_12_0.Steps), unknownStepCallback);
            VcoilVoltage = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_12_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 32u, FapiParameterType.ProductInput), ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_12_0.Steps), unknownStepCallback);
            // The commands get neither a format nor a callback. Their numbers 0–4 overlap the
            // other types again: mute/unmute receiver are 0/1, mute/unmute microphone are 2/3, and
            // setting the streamed source is 4.
            MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 2u, FapiParameterType.Command)));
            MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 0u, FapiParameterType.Command)));
            SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 4u, FapiParameterType.Command)));
            UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 3u, FapiParameterType.Command)));
            UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29u, 1u, FapiParameterType.Command)));
        }

        /// <summary>
        /// This is the ClientOutput counterpart of AuxTCoilFelixGainPreAmpOut (ProductInput 12) and
        /// uses its own step type.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_12_0> ActiveAuxTCoilFelixGainPreAmpOut { get; }

        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_12_0> AuxTCoilFelixGainPreAmpOut { get; }

        /// <summary>
        /// Freigabe für Biquad-Filter für AdcMic (be-teiligt) - alter MPO nur für diesen Pfad
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }

        /// <summary>
        /// Freigabe für Biquad-Filter für DecMic (nicht beteiligt) - alter MPO nur für diesen Pfad
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }

        /// <summary>
        /// A1 Koeffizient des Biquad-Filters für AdcMic
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }

        /// <summary>
        /// A2 Koeffizient des Biquad-Filters für AdcMic
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }

        /// <summary>
        /// B0 Koeffizient des Biquad-Filters für AdcMic
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }

        /// <summary>
        /// B1 Koeffizient des Biquad-Filters für AdcMic
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }

        /// <summary>
        /// B2 Koeffizient des Biquad-Filters für AdcMic
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }

        /// <summary>
        /// Globale Freigabe des Biquad-Filters und der variablen Skalierung für AdcMic
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }

        /// <summary>
        /// Eingangsskalierung für AdcMic: Skaliert das Mikrofonsignal, bevor das Biquad-Filter angewendet wird
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }

        /// <summary>
        /// Ausgangsskalierung für AdcMic: Skaliert das Mikrofonsignal, nachdem das Biquad-Filter angewendet wurde
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }

        /// <summary>
        /// Vektor, der jedes Filter der Biquads für alle Nicht-T-Spule-Mikrofonwege einstellt
        /// Die Mikrofonwege sind: FrontMic, RearMic
        /// </summary>
        public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_12_0> BiquadSetConfiguration { get; }

        /// <summary>
        /// A1 Koeffizient des Biquad-Filters für Tcoil
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }

        /// <summary>
        /// A2 Koeffizient des Biquad-Filters für Tcoil
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }

        /// <summary>
        /// B0 Koeffizient des Biquad-Filters für Tcoil
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }

        /// <summary>
        /// B1 Koeffizient des Biquad-Filters für Tcoil
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }

        /// <summary>
        /// B2 Koeffizient des Biquad-Filters für Tcoil
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }

        /// <summary>
        /// Globale Freigabe des Biquad-Filters und der variablen Skalierung für Tcoil
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }

        /// <summary>
        /// Eingangsskalierung für Tcoil: Skaliert das Mikrofonsignal, bevor das Biquad-Filter angewendet wurde
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }

        /// <summary>
        /// Ausgangsskalierung für Tcoil: Skaliert das Mikrofonsignal, nachdem das Biquad-Filter angewendet wurde
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }

        /// <summary>
        /// A1 Koeffizient des Biquad-Filters für AdcMic (Rück)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }

        /// <summary>
        /// A2 Koeffizient des Biquad-Filters für AdcMic (Rück)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }

        /// <summary>
        /// B0 Koeffizient des Biquad-Filters für AdcMic (Rück)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }

        /// <summary>
        /// B1 Koeffizient des Biquad-Filters für AdcMic (Rück)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }

        /// <summary>
        /// B2 Koeffizient des Biquad-Filters für AdcMic (Rück)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }

        /// <summary>
        /// Eingangsskalierung für AdcMic (Rück): Skaliert das Mikrofonsignal, bevor das Biquad-Filter angewendet wurde
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }

        /// <summary>
        /// Ausgangsskalierung für AdcMic (Rück): Skaliert das Mikrofonsignal, nachdem das Biquad-Filter angewendet wurde
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }

        /// <summary>
        /// Welcher Mikrofoneingang erhält das adaptive Signal?
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.FrontMicInputStep_12_0> FrontMicInput { get; }

        /// <summary>
        /// This is read per program, unlike SignalRoutingGainConfigurationTcoil, which is a single
        /// ClientOutput value.
        /// </summary>
        public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }

        /// <summary>
        /// Mikrofonsignal invertieren? (nur ADC)
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> InvertAdcMicRouting { get; }

        /// <summary>
        /// Mikrofon stummschalten
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMicrophoneMuted { get; }

        /// <summary>
        /// Ausgang (Hörer) stummschalten
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }

        /// <summary>
        /// This is a ProductInput value in fix&lt;8,0&gt;, stored at 15. TcoilCalOffset uses 33
        /// with the same format.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }

        /// <summary>
        /// Verkabelung des Mikrofoneingangs im Gerät / Auswahl der intern verwendeten Mikrofoneingänge
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicConnectionStep_12_0> MicConnection { get; }

        /// <summary>
        /// verstärkungsoffset, soll dazumultipliziert werden
        /// </summary>
        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }

        /// <summary>
        /// Gibt an welcher Mikrofon-Pfad genutzt wird
        ///BypassFE: Signal aus dem Front-End wird vor dem ADC-Mis verwendet
        ///  Praktisch nur für Debug-Zwecke 
        ///FrontEnd: Es wird das Front-End als Mikrofon verwendet (für mehrere Pfade getrennt verfügbar)
        ///ADC: Mikrofon ist Teil des ADC-Mis im Gerät
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_12_0> MicPathSingleMic { get; }

        /// <summary>
        /// Aktueller Pfad des Primär-Mikrofons.
        /// Mics: Signal aus Vorverstärker wird als Mikrofonsignal weiterverarbeitet
        ///BypassFE: Signal aus dem Front-End wird vor dem ADC-Mis verwendet
        ///  Praktisch nur für Debug-Zwecke 
        ///InternalReceiverP mit InternalReceiverN: Signal wird vom Hörer aufge-nommen
        ///  Wird nur für Debugzwecke benutzt
        ///TeleCoil: Signal aus der Telespule wird zum Mikrofonsignal weiterverarbeitet
        ///WireOut: BTE-Ausgangssignal als Mikrofonsignal (evtl. nach Deep-MPO-Skalierung) wird verwendet
        ///WireOutNoGain: BTE-Ausgangssignal als Mikrofonsignal ohne FrontMic-Skalierung wird verwendet
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.MicPrimaryStep_12_0> MicPrimary { get; }

        /// <summary>
        /// Maximale Anzahl aktiver T-Spulen-Notches bei der Notch-Optimierung
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_12_0> NumberOfTcoilNotches { get; }

        /// <summary>
        /// Ausgabemodusauswahl, legt fest welcher, anliegende, externe Ausgabemodus (z.B. BtLe, etc.) verwendet wird
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_12_0> OutputModeSelection { get; }

        /// <summary>
        /// Welcher Mikrofoneingang erhält das nichtadaptive Signal, also das Pinna-Signal?
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.PinnaMicInputStep_12_0> PinnaMicInput { get; }

        /// <summary>
        /// ADC-Eingang ist aktiv
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_12_0> RearMicAdcDecActivated { get; }

        /// <summary>
        /// Aktivieren des hinteren Mikrofons (DEC)
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }

        /// <summary>
        /// Welcher Mikrofoneingang erhält das nichtadaptive Signal, also das Rear-Signal?
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.RearMicInputStep_12_0> RearMicInput { get; }

        /// <summary>
        /// Hintere Signalmischung (Pinna-Signal):
        ///Bits 0..3: Linker Stereo-Kanal
        ///Bits 4..5: Rechter Stereo-Kanal
        ///Bits 0..2 entsprechen den niederwertigen Bits der Mikrofon-Input-Selektion (RearMicInput),
        ///  Bits 4..6 den Mono-Einstellungen in 4er-Schritten.
        /// </summary>
        public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }

        /// <summary>
        /// Hinteres Signal ist aktiv
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }

        /// <summary>
        /// Aktiviert die GUI-abhängigen SBSS-Einstellungen
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssEnable { get; }

        /// <summary>
        /// Zusätzlicher Gain-Offset für den SBSS Audio-Kanal.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetAudio { get; }

        /// <summary>
        /// Zusätzlicher Gain-Offset für den SBSS Telephone-Kanal.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTelephone { get; }

        /// <summary>
        /// Zusätzlichr Gain-Offset für den SBSS TV-Kanal.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTv { get; }

        /// <summary>
        /// Wählt die SBSS Quelle aus.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_12_0> SbssSourceSelected { get; }

        /// <summary>
        /// Zusätzlicher Streaming-Gain-Offset
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor SelectedSbssStreamingOffsets { get; }

        /// <summary>
        /// ClientOutput 3 uses fix&lt;8,0&gt;. Do not confuse it with PinnaMicInput, which is
        /// ProductInput 3.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }

        /// <summary>
        /// ClientOutput 21 uses fix&lt;8,0&gt;. ProductInput 21 is BiquadMicB1, so the parameter
        /// type decides which one is read.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }

        /// <summary>
        /// Wählt den SBSS Streaming-Modus aus.
        ///Audio -> Streaming musste gestartet werden (SbssSetStreamedSource mit Src != off
        ///Telephone -> Call system hat Streaming aktiv angefordert
        ///TV -> Momentan selbst bei Src auf automatic nicht möglich;
        ///  Wenn aktiv siehe LastActiveStreamedSourceSelector
        ///Off
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_12_0> SignalRoutingSbssActiveStreamedSource { get; }

        /// <summary>
        /// Aktiviert den SoftStart im Mixer (SoftStart reduziert den Gain le-diglich im Mixer wohingegen AGCin blockt)
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }

        /// <summary>
        /// Freigabe einer Funktion zum Abschalten der T-Spulen-Notches
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }

        /// <summary>
        /// Calibration-/MPO-Offset (nur Eingang T-Spule)
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor TcoilCalOffset { get; }

        /// <summary>
        /// Boostereinstellungen des Tcoil-Eingangs
        /// 
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_12_0> TcoilFelixCurrBooster { get; }

        /// <summary>
        /// Chip und Hörgerät tragen zur Spulenverstärkung bei.
        /// 
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_12_0> TcoilFelixGainBooster { get; }
    }
}
