/*
 * Exposes one service version's parameters as read-only accessors over a single FapiRequest, with
 * all wiring done once in the constructor. Each accessor wraps a FapiRequestParameterAccessor
 * addressed by a NumericFapiParameterID made of the service number 29, a per-type index and a
 * FapiParameterType. The wrapper class decides how the raw value is read: as a step from a Steps
 * table, as a number or number vector through a FormatParameter string, or as a command. The
 * request and the unknownStepCallback given to the constructor are shared by the base class and by
 * every step accessor, so all of them read from the same request object.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class SignalRouting
  {
		
		[ImplementsService(Name = "SignalRouting", ID = 29, Version = "9.2", IsReleased = true)]
		public partial class SettingViewer_9_2 : FapiSettingViewer
		{
			
		/// <summary>
		/// Takes the callback first and the request second, but passes them to the base in the
		/// opposite order, so keep the order when adding overloads. The 29 in every parameter ID
		/// matches ID = 29 in the ImplementsService attribute above; if that ID changes, every
		/// NumericFapiParameterID here must change with it. A parameter is identified by the whole
		/// triple, not by its index alone: index 0 is MicPrimary under ProductInput,
		/// MicPathSingleMic under ClientOutput and MuteReceiver under Command. The get-only
		/// properties can be assigned only here, so a derived class can change an accessor only by
		/// overriding its virtual getter.
		/// </summary>
		public SettingViewer_9_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback) 
		{
			// Every step accessor is given the Steps table of the type it is bound to, cast to
			// Steps, plus the shared callback; a number accessor is given only a FormatParameter
			// string, which is passed through unchanged. When editing an entry, keep the generic
			// argument, the Steps source and the format string in step with each other, because
			// nothing here cross-checks them. YesNoStep and YesNoLowercaseStep are distinct
			// tables: DaiConnected, TCoilConnected, IsMicrophoneMuted and IsReceiverMuted use
			// YesNoStep, and the other yes/no parameters use the lowercase one.
			ActiveAuxTCoilFelixGainPreAmpOut =new ReadOnlyStepParameterAccessor<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_9_2.Steps), 
						  unknownStepCallback);			AuxTCoilFelixGainPreAmpOut =new ReadOnlyStepParameterAccessor<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.AuxTCoilFelixGainPreAmpOutStep_9_2.Steps), 
						  unknownStepCallback);			BiquadEnabledForFrontMic =new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), 
						  (Steps)OnOffLowercaseStep.Steps), 
						  unknownStepCallback);			BiquadEnabledForRearMic =new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), 
						  (Steps)OnOffLowercaseStep.Steps), 
						  unknownStepCallback);			BiquadMicA1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadMicA2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadMicB0 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadMicB1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadMicB2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadMicGlobalEnable =new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), 
						  (Steps)YesNoLowercaseStep.Steps), 
						  unknownStepCallback);			BiquadMicScalingIn =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>"))
);			BiquadMicScalingOut =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>"))
);			BiquadSetConfiguration =new ReadOnlyStepVectorParameterAccessor<SignalRouting.BiquadSetConfigurationStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.BiquadSetConfigurationStep_9_2.Steps), 
						  unknownStepCallback);			BiquadTcoilA1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadTcoilA2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadTcoilB0 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadTcoilB1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadTcoilB2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new FormatParameter("fix<12,10>"))
);			BiquadTcoilGlobalEnable =new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), 
						  (Steps)YesNoLowercaseStep.Steps), 
						  unknownStepCallback);			BiquadTcoilScalingIn =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>"))
);			BiquadTcoilScalingOut =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>"))
);			ConfiguredBiquadMicA1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>"))
);			ConfiguredBiquadMicA2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>"))
);			ConfiguredBiquadMicB0 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>"))
);			ConfiguredBiquadMicB1 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>"))
);			ConfiguredBiquadMicB2 =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new FormatParameter("fix<12,10>"))
);			ConfiguredBiquadMicScalingIn =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>"))
);			ConfiguredBiquadMicScalingOut =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>"))
);			DaiConnected =new ReadOnlyStepParameterAccessor<YesNoStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), 
						  (Steps)YesNoStep.Steps), 
						  unknownStepCallback);			GainConfigurationTcoil =new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>"))
);			InvertAdcMicRouting =new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 35, FapiParameterType.ClientInput), 
						  (Steps)YesNoLowercaseStep.Steps), 
						  unknownStepCallback);			IsMicrophoneMuted =new ReadOnlyStepParameterAccessor<YesNoStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 23, FapiParameterType.ClientOutputStatus), 
						  (Steps)YesNoStep.Steps), 
						  unknownStepCallback);			IsReceiverMuted =new ReadOnlyStepParameterAccessor<YesNoStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), 
						  (Steps)YesNoStep.Steps), 
						  unknownStepCallback);			MicCalOffset =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>"))
);			MicConnection =new ReadOnlyStepParameterAccessor<SignalRouting.MicConnectionStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicConnectionStep_9_2.Steps), 
						  unknownStepCallback);			MicGainBandsControl =new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>"))
);			MicPathSingleMic =new ReadOnlyProgramDependentStepParameterAccessor<SignalRouting.MicPathSingleMicStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPathSingleMicStep_9_2.Steps), 
						  unknownStepCallback);			MicPrimary =new ReadOnlyStepParameterAccessor<SignalRouting.MicPrimaryStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.MicPrimaryStep_9_2.Steps), 
						  unknownStepCallback);			NumberOfTcoilNotches =new ReadOnlyStepParameterAccessor<SignalRouting.NumberOfTcoilNotchesStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.NumberOfTcoilNotchesStep_9_2.Steps), 
						  unknownStepCallback);			OutputModeSelection =new ReadOnlyStepParameterAccessor<SignalRouting.OutputModeSelectionStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 38, FapiParameterType.ClientInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.OutputModeSelectionStep_9_2.Steps), 
						  unknownStepCallback);			RearMicAdcDecActivated =new ReadOnlyProgramDependentStepParameterAccessor<SignalRouting.RearMicAdcDecActivatedStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.RearMicAdcDecActivatedStep_9_2.Steps), 
						  unknownStepCallback);			RearMicForFilterBankEnabled =new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), 
						  (Steps)EnabledDisabledLowercaseStep.Steps), 
						  unknownStepCallback);			RearSignalComposition =new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>"))
);			RearSignalEnabled =new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), 
						  (Steps)OnOffLowercaseStep.Steps), 
						  unknownStepCallback);			SbssEnable =new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 36, FapiParameterType.ClientInput), 
						  (Steps)OnOffLowercaseStep.Steps), 
						  unknownStepCallback);			SbssGainOffsetAudio =new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>"))
);			SbssGainOffsetTelephone =new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 11, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>"))
);			SbssGainOffsetTv =new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new FormatParameter("fix<5,0>"))
);			SbssLastStreamingSource =new ReadOnlyStepParameterAccessor<SignalRouting.SbssLastStreamingSourceStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 24, FapiParameterType.ClientOutputStatus), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SbssLastStreamingSourceStep_9_2.Steps), 
						  unknownStepCallback);			SbssSourceSelected =new ReadOnlyStepParameterAccessor<SignalRouting.SbssSourceSelectedStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 37, FapiParameterType.ClientInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SbssSourceSelectedStep_9_2.Steps), 
						  unknownStepCallback);			SbssTimeSinceStreaming =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<11,0>"))
);			SelectedSbssStreamingOffsets =new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new FormatParameter("fix<5,0>"))
);			SignalRoutingGainConfigurationAstr =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>"))
);			SignalRoutingGainConfigurationDai =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>"))
);			SignalRoutingGainConfigurationTcoil =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>"))
);			SignalRoutingSbssActiveStreamedSource =new ReadOnlyStepParameterAccessor<SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutputStatus), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_9_2.Steps), 
						  unknownStepCallback);			SoftStartEnable =new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), 
						  (Steps)YesNoLowercaseStep.Steps), 
						  unknownStepCallback);			SwitchOffTcoilNotches =new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), 
						  (Steps)YesNoLowercaseStep.Steps), 
						  unknownStepCallback);			TcoilCalOffset =new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>"))
);			TCoilConnected =new ReadOnlyStepParameterAccessor<YesNoStep>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), 
						  (Steps)YesNoStep.Steps), 
						  unknownStepCallback);			TcoilFelixCurrBooster =new ReadOnlyStepParameterAccessor<SignalRouting.TcoilFelixCurrBoosterStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_9_2.Steps), 
						  unknownStepCallback);			TcoilFelixGainBooster =new ReadOnlyStepParameterAccessor<SignalRouting.TcoilFelixGainBoosterStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_9_2.Steps), 
						  unknownStepCallback);			TCoilFelixGainPreAmpIn =new ReadOnlyStepParameterAccessor<SignalRouting.TCoilFelixGainPreAmpInStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_9_2.Steps), 
						  unknownStepCallback);			TCoilType =new ReadOnlyStepParameterAccessor<SignalRouting.TCoilTypeStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_9_2.Steps), 
						  unknownStepCallback);			VcoilVoltage =new ReadOnlyStepParameterAccessor<SignalRouting.VcoilVoltageStep_9_2>(
			              new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), 
						  (Steps)FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_9_2.Steps), 
						  unknownStepCallback);
			// Command accessors take only the request and the ID, with no Steps table, format or
			// callback. The five commands use Command indices 0 to 4 and are unique only within
			// that type: index 2 here is shared with TCoilConnected under ProductInput.
			MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
			// Command index 0, the lowest of the five; the same index under ProductInput and
			// ClientOutput selects MicPrimary and MicPathSingleMic.
			MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
			// Command index 4; under ClientOutput, index 4 is ActiveAuxTCoilFelixGainPreAmpOut,
			// and under ProductInput it is TCoilType.
			SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.Command)));
			// Command index 3, which falls between MuteMicrophone at 2 and SbssSetStreamedSource
			// at 4.
			UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
			// Command index 1, directly after MuteReceiver at 0; IsReceiverMuted also uses index
			// 1, but under ClientOutputStatus.
			UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
		}
		/// <summary>
		/// Bound to (29, 4, ClientOutput), with the Steps table taken from the fully qualified
		/// ProductFapiConfiguration type.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_9_2> ActiveAuxTCoilFelixGainPreAmpOut { get; }
		/// <summary>
		/// Bound to (29, 12, ProductInput); index 12 under ClientOutput is the MicGainBandsControl
		/// vector instead.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_9_2> AuxTCoilFelixGainPreAmpOut { get; }
		/// <summary>
		/// A program-dependent on/off step at (29, 19, ClientOutput); index 19 under ProductInput
		/// is the BiquadMicA1 coefficient.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForFrontMic { get; }
		/// <summary>
		/// Same wrapper and step type as the front-mic flag, at (29, 20, ClientOutput); under
		/// ProductInput, index 20 is BiquadMicB2.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> BiquadEnabledForRearMic { get; }
		/// <summary>
		/// The mic coefficients sit at ProductInput indices 18 to 22 in the order A2, A1, B2, B1,
		/// B0, so A1 is 19; all five use "fix&lt;12,10&gt;".
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicA1 { get; }
		/// <summary>
		/// Index 18 under ProductInput, the lowest of the five mic coefficients.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicA2 { get; }
		/// <summary>
		/// Index 22 under ProductInput, the highest of the mic coefficients, directly before
		/// ScalingIn at 23.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicB0 { get; }
		/// <summary>
		/// Index 21 under ProductInput; 21 under ClientOutput is
		/// SignalRoutingGainConfigurationTcoil.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicB1 { get; }
		/// <summary>
		/// Index 20 under ProductInput, between A1 at 19 and B1 at 21.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicB2 { get; }
		/// <summary>
		/// A yes/no step at (29, 16, ProductInput), using the lowercase table.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadMicGlobalEnable { get; }
		/// <summary>
		/// Index 23 under ProductInput, read with "ufix&lt;4,0&gt;" rather than the coefficient
		/// format; IsMicrophoneMuted uses 23 under ClientOutputStatus.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingIn { get; }
		/// <summary>
		/// Index 24 under ProductInput, also "ufix&lt;4,0&gt;", directly after ScalingIn.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadMicScalingOut { get; }
		/// <summary>
		/// The only step-vector accessor in the shown members, at (29, 15, ClientOutput); it still
		/// uses the shared Steps table and callback like the single-step accessors.
		/// </summary>
		public virtual ReadOnlyStepVectorParameterAccessor<SignalRouting.BiquadSetConfigurationStep_9_2> BiquadSetConfiguration { get; }
		/// <summary>
		/// The T-coil coefficients repeat the mic layout at ProductInput 25 to 29 (A2, A1, B2, B1,
		/// B0), so A1 is 26; all use "fix&lt;12,10&gt;".
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA1 { get; }
		/// <summary>
		/// Index 25 under ProductInput; under ClientOutputStatus, 25 is SbssTimeSinceStreaming.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilA2 { get; }
		/// <summary>
		/// Index 29 under ProductInput, the highest T-coil coefficient, which equals the service
		/// number only by coincidence of values.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB0 { get; }
		/// <summary>
		/// Index 28 under ProductInput.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB1 { get; }
		/// <summary>
		/// Index 27 under ProductInput, directly after A1 at 26.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilB2 { get; }
		/// <summary>
		/// At (29, 17, ProductInput), the index after BiquadMicGlobalEnable at 16; both use
		/// YesNoLowercaseStep.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BiquadTcoilGlobalEnable { get; }
		/// <summary>
		/// Index 30 under ProductInput with "ufix&lt;4,0&gt;", following the T-coil coefficients
		/// just as the mic scaling follows the mic coefficients.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingIn { get; }
		/// <summary>
		/// Index 31 under ProductInput, also "ufix&lt;4,0&gt;".
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor BiquadTcoilScalingOut { get; }
		/// <summary>
		/// The configured mic set uses the same A2, A1, B2, B1, B0 order and the same
		/// "fix&lt;12,10&gt;" format, but under ClientOutput indices 5 to 9, so A1 is 6.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA1 { get; }
		/// <summary>
		/// ClientOutput index 5, the first of the configured coefficients.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicA2 { get; }
		/// <summary>
		/// ClientOutput index 9, the last configured coefficient.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB0 { get; }
		/// <summary>
		/// ClientOutput index 8.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB1 { get; }
		/// <summary>
		/// ClientOutput index 7.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicB2 { get; }
		/// <summary>
		/// ClientOutput index 10 with "ufix&lt;4,0&gt;"; under ClientInput, 10 is
		/// GainConfigurationTcoil.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingIn { get; }
		/// <summary>
		/// ClientOutput index 11, the end of the configured block that starts at 5.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor ConfiguredBiquadMicScalingOut { get; }
		/// <summary>
		/// A YesNoStep, not lowercase, at (29, 3, ProductInput).
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoStep> DaiConnected { get; }
		/// <summary>
		/// A program-dependent number at (29, 10, ClientInput), read with "fix&lt;8,0&gt;"; it
		/// differs from SignalRoutingGainConfigurationTcoil, which is at ClientOutput 21 and is not
		/// program-dependent.
		/// </summary>
		public virtual ReadOnlyProgramDependentNumberParameterAccessor GainConfigurationTcoil { get; }
		/// <summary>
		/// A yes/no lowercase step at ClientInput 35.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> InvertAdcMicRouting { get; }
		/// <summary>
		/// One of the five ClientOutputStatus accessors, at index 23, read with YesNoStep.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMicrophoneMuted { get; }
		/// <summary>
		/// ClientOutputStatus index 1, also YesNoStep.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsReceiverMuted { get; }
		/// <summary>
		/// A number at ProductInput 15 with "fix&lt;8,0&gt;", the same format as TcoilCalOffset.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor MicCalOffset { get; }
		/// <summary>
		/// A step at ProductInput 1, next to MicPrimary at 0.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.MicConnectionStep_9_2> MicConnection { get; }
		/// <summary>
		/// A program-dependent number vector at ClientOutput 12, each element read with
		/// "fix&lt;8,0&gt;".
		/// </summary>
		public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGainBandsControl { get; }
		/// <summary>
		/// A program-dependent step at ClientOutput 0.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalRouting.MicPathSingleMicStep_9_2> MicPathSingleMic { get; }
		/// <summary>
		/// A step at ProductInput 0.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.MicPrimaryStep_9_2> MicPrimary { get; }
		/// <summary>
		/// A step at ProductInput 6; SwitchOffTcoilNotches is a separate ClientInput flag at 5.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.NumberOfTcoilNotchesStep_9_2> NumberOfTcoilNotches { get; }
		/// <summary>
		/// A step at ClientInput 38, the highest ClientInput index used here.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.OutputModeSelectionStep_9_2> OutputModeSelection { get; }
		/// <summary>
		/// A program-dependent step at ClientOutput 14.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalRouting.RearMicAdcDecActivatedStep_9_2> RearMicAdcDecActivated { get; }
		/// <summary>
		/// A program-dependent step at ClientOutput 16 that uses EnabledDisabledLowercaseStep,
		/// unlike the other rear-mic flags.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledLowercaseStep> RearMicForFilterBankEnabled { get; }
		/// <summary>
		/// A program-dependent number at ClientOutput 18 with "ufix&lt;8,0&gt;".
		/// </summary>
		public virtual ReadOnlyProgramDependentNumberParameterAccessor RearSignalComposition { get; }
		/// <summary>
		/// A program-dependent on/off lowercase step at ClientOutput 17.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RearSignalEnabled { get; }
		/// <summary>
		/// A plain on/off step at ClientInput 36, not program-dependent.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssEnable { get; }
		/// <summary>
		/// A number vector at ClientInput 9; the three gain-offset vectors sit at 8 (Tv), 9 (Audio)
		/// and 11 (Telephone), and all use "fix&lt;5,0&gt;".
		/// </summary>
		public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetAudio { get; }
		/// <summary>
		/// ClientInput 11, which skips 10 because GainConfigurationTcoil holds it.
		/// </summary>
		public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTelephone { get; }
		/// <summary>
		/// ClientInput 8, the lowest of the three offset vectors.
		/// </summary>
		public virtual ReadOnlyNumberVectorParameterAccessor SbssGainOffsetTv { get; }
		/// <summary>
		/// A status step at ClientOutputStatus 24.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.SbssLastStreamingSourceStep_9_2> SbssLastStreamingSource { get; }
		/// <summary>
		/// A step at ClientInput 37, between SbssEnable at 36 and OutputModeSelection at 38.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.SbssSourceSelectedStep_9_2> SbssSourceSelected { get; }
		/// <summary>
		/// ClientOutputStatus 25, read with "ufix&lt;11,0&gt;", a format that no other accessor
		/// here uses.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor SbssTimeSinceStreaming { get; }
		/// <summary>
		/// A number vector at ClientOutput 2 with "fix&lt;5,0&gt;", the same format as the three
		/// Sbss gain-offset vectors.
		/// </summary>
		public virtual ReadOnlyNumberVectorParameterAccessor SelectedSbssStreamingOffsets { get; }
		/// <summary>
		/// A number at ClientOutput 3 with "fix&lt;8,0&gt;"; the three gain-configuration outputs
		/// share this format.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationAstr { get; }
		/// <summary>
		/// ClientOutput 22.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationDai { get; }
		/// <summary>
		/// ClientOutput 21, directly before the Dai variant at 22.
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor SignalRoutingGainConfigurationTcoil { get; }
		/// <summary>
		/// A status step at ClientOutputStatus 13.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_9_2> SignalRoutingSbssActiveStreamedSource { get; }
		/// <summary>
		/// A yes/no lowercase step at ClientInput 7.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SoftStartEnable { get; }
		/// <summary>
		/// A yes/no lowercase step at ClientInput 5.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SwitchOffTcoilNotches { get; }
		/// <summary>
		/// A number at ProductInput 33 with "fix&lt;8,0&gt;".
		/// </summary>
		public virtual ReadOnlyNumberParameterAccessor TcoilCalOffset { get; }
		/// <summary>
		/// A YesNoStep at ProductInput 2; index 2 under ClientOutput is
		/// SelectedSbssStreamingOffsets.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }
		/// <summary>
		/// A step at ProductInput 34, the highest ProductInput index used.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.TcoilFelixCurrBoosterStep_9_2> TcoilFelixCurrBooster { get; }
		/// <summary>
		/// A step at ProductInput 13; the same index under ClientOutputStatus is
		/// SignalRoutingSbssActiveStreamedSource.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SignalRouting.TcoilFelixGainBoosterStep_9_2> TcoilFelixGainBooster { get; }
		}
	}
}
