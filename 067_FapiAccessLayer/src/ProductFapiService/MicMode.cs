/*
 * Builds read and write requests for parameters of service 20 and describes how those parameters
 * are identified and viewed. Communication_10_0 holds a builder that its base class exposes as
 * RequestBuilder. Each of its methods sends one request for a fixed parameter to that builder and
 * returns the same instance, so callers can chain calls; no method returns the parameter's value.
 * SettingViewer_7_2 exposes read-only accessors for a separate set of parameters. Parameters_10_0
 * maps each parameter's numeric ID (20, a number, a parameter type) to the name pair "MicMode"
 * plus the parameter's name, and the numbers passed by Communication_10_0 match those IDs.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService;


public partial class MicMode
	: ProductFapiConfiguration.MicMode
{
	[ImplementsService(Name = nameof(MicMode), ID = 20, Version = "10.0", IsReleased = false)]
	public partial class Communication_10_0
		: FapiRequestGenerator
	{
		/// <summary>
		/// Only hands the builder to FapiRequestGenerator. Every method below reaches it through
		/// RequestBuilder, so the instance holds no other state and can be reused for a chain of
		/// requests.
		/// </summary>
		public Communication_10_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
		{
		}





		#region AmixerDirUpper

		/// <summary>
		/// Asks for the whole AmixerDirUpper vector. The arguments 20 and 26 with ProductInput
		/// match Parameters_10_0.AmixerDirUpper. The same 7 and 16 are passed by every
		/// AmixerDirUpper method that takes them, so a change to either must be made in all of
		/// them.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerDirUpper()
		{
			RequestBuilder.ReadVector(
				20,
				26,
				7,
				16,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Same parameter as the overload above, but asks for one entry picked by vectorID. This
		/// method does not check vectorID against 16 or any other bound.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerDirUpper(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				26,
				7,
				vectorID,
				16,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Writes the whole vector from doubles. The FormatParameter tells the builder how to
		/// encode each double. Unlike the element write, no 16 is passed, so the number of values
		/// sent follows the number of items in amixerDirUpper.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerDirUpper(IEnumerable<double> amixerDirUpper)
		{
			RequestBuilder.WriteVector(
				20,
				26,
				7,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerDirUpper);
			return this;
		}

		/// <summary>
		/// Writes one entry. Unlike the full-vector write, it passes 16 as well as vectorID, the
		/// same pair its element read uses.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerDirUpper(uint vectorID, double amixerDirUpper)
		{
			RequestBuilder.WriteVectorElement(
				20,
				26,
				7,
				vectorID,
				16,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerDirUpper);
			return this;
		}

		/// <summary>
		/// Raw variant of the full write: it takes uint values and passes no FormatParameter, so
		/// this method applies no encoding to the values. Use it when the encoded form is already
		/// known.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerDirUpper(IEnumerable<uint> amixerDirUpper)
		{
			RequestBuilder.WriteRawVector(
				20,
				26,
				7,
				FapiParameterType.ProductInput,
				amixerDirUpper);
			return this;
		}

		/// <summary>
		/// Raw single-entry write. It keeps the same 7 and 16 as the formatted element write, but
		/// the value goes through as a uint with no FormatParameter.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerDirUpper(uint vectorID, uint amixerDirUpper)
		{
			RequestBuilder.WriteRawVectorElement(
				20,
				26,
				7,
				vectorID,
				16,
				FapiParameterType.ProductInput,
				amixerDirUpper);
			return this;
		}
		#endregion

		#region AmixerOpenOptimizer

		/// <summary>
		/// Same six-method pattern as AmixerDirUpper but with ID 24 and 48 in place of 16. The ID
		/// 24 recurs in Parameters_10_0 for EffectiveAParameter, but with ClientOutputStatus, so
		/// the parameter type is what tells the two apart.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerOpenOptimizer()
		{
			RequestBuilder.ReadVector(
				20,
				24,
				7,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Reads one entry of AmixerOpenOptimizer. vectorID is not limited here; 48 is passed
		/// alongside it exactly as in the full read.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerOpenOptimizer(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				24,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Formatted full-vector write for AmixerOpenOptimizer. It uses the same format string as
		/// the other Amixer parameters and passes no 48.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerOpenOptimizer(IEnumerable<double> amixerOpenOptimizer)
		{
			RequestBuilder.WriteVector(
				20,
				24,
				7,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerOpenOptimizer);
			return this;
		}

		/// <summary>
		/// Formatted single-entry write; it passes vectorID and 48, then the format, then the
		/// value, the same argument order as SetAmixerDirUpper(uint, double).
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerOpenOptimizer(uint vectorID, double amixerOpenOptimizer)
		{
			RequestBuilder.WriteVectorElement(
				20,
				24,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerOpenOptimizer);
			return this;
		}

		/// <summary>
		/// Raw full-vector write for AmixerOpenOptimizer; the uint values skip the FormatParameter.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerOpenOptimizer(IEnumerable<uint> amixerOpenOptimizer)
		{
			RequestBuilder.WriteRawVector(
				20,
				24,
				7,
				FapiParameterType.ProductInput,
				amixerOpenOptimizer);
			return this;
		}

		/// <summary>
		/// Raw single-entry write; the argument order matches the formatted element write except
		/// that there is no FormatParameter.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerOpenOptimizer(uint vectorID, uint amixerOpenOptimizer)
		{
			RequestBuilder.WriteRawVectorElement(
				20,
				24,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				amixerOpenOptimizer);
			return this;
		}
		#endregion

		#region AmixerSpatialomni

		/// <summary>
		/// AmixerSpatialomni uses ID 23 with ProductInput. ID 23 also appears for
		/// DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic under ClientOutput, which again
		/// shows that the number alone does not identify a parameter.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerSpatialomni()
		{
			RequestBuilder.ReadVector(
				20,
				23,
				7,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Single-entry read of AmixerSpatialomni, with 48 passed as in the full read.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerSpatialomni(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				23,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Formatted full write; the encoding comes from the FormatParameter, not from this class.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerSpatialomni(IEnumerable<double> amixerSpatialomni)
		{
			RequestBuilder.WriteVector(
				20,
				23,
				7,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerSpatialomni);
			return this;
		}

		/// <summary>
		/// Formatted single-entry write for AmixerSpatialomni.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerSpatialomni(uint vectorID, double amixerSpatialomni)
		{
			RequestBuilder.WriteVectorElement(
				20,
				23,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerSpatialomni);
			return this;
		}

		/// <summary>
		/// Raw full write; the uint values are passed as given.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerSpatialomni(IEnumerable<uint> amixerSpatialomni)
		{
			RequestBuilder.WriteRawVector(
				20,
				23,
				7,
				FapiParameterType.ProductInput,
				amixerSpatialomni);
			return this;
		}

		/// <summary>
		/// Raw single-entry write for AmixerSpatialomni.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerSpatialomni(uint vectorID, uint amixerSpatialomni)
		{
			RequestBuilder.WriteRawVectorElement(
				20,
				23,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				amixerSpatialomni);
			return this;
		}
		#endregion

		#region AmixerStatDir

		/// <summary>
		/// AmixerStatDir, ID 25, ProductInput. Of the four Amixer parameters, only AmixerDirUpper
		/// passes 16; AmixerOpenOptimizer, AmixerSpatialomni and AmixerStatDir pass 48.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerStatDir()
		{
			RequestBuilder.ReadVector(
				20,
				25,
				7,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Single-entry read of AmixerStatDir.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetAmixerStatDir(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				25,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput);
			return this;
		}

		/// <summary>
		/// Formatted full write for AmixerStatDir.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerStatDir(IEnumerable<double> amixerStatDir)
		{
			RequestBuilder.WriteVector(
				20,
				25,
				7,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerStatDir);
			return this;
		}

		/// <summary>
		/// Formatted single-entry write for AmixerStatDir.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetAmixerStatDir(uint vectorID, double amixerStatDir)
		{
			RequestBuilder.WriteVectorElement(
				20,
				25,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				new FormatParameter("fix<7,5>"),
				amixerStatDir);
			return this;
		}

		/// <summary>
		/// Raw full write for AmixerStatDir.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerStatDir(IEnumerable<uint> amixerStatDir)
		{
			RequestBuilder.WriteRawVector(
				20,
				25,
				7,
				FapiParameterType.ProductInput,
				amixerStatDir);
			return this;
		}

		/// <summary>
		/// Raw single-entry write for AmixerStatDir; this is the last parameter in the class with
		/// write methods apart from DirectionalCheckboxState.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetRawAmixerStatDir(uint vectorID, uint amixerStatDir)
		{
			RequestBuilder.WriteRawVectorElement(
				20,
				25,
				7,
				vectorID,
				48,
				FapiParameterType.ProductInput,
				amixerStatDir);
			return this;
		}
		#endregion

		#region DirectionalCheckboxState

		/// <summary>
		/// First scalar and first program-dependent parameter here. The program argument selects
		/// which program's value is read. The pair 20, 15 is used with ClientInput here and with
		/// ClientOutput by GetDirectionalMicEnforceStaticDirectivity, so changing the type would
		/// point at a different parameter.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalCheckboxState(int program)
		{
			RequestBuilder.ReadScalar(
				20,
				15,
				1,
				FapiParameterType.ClientInput,
				program);
			return this;
		}

		/// <summary>
		/// The only write in this class that takes a step value rather than numbers. The program is
		/// passed before the value, the reverse of this method's own parameter order, so keep that
		/// order when editing the call.
		/// </summary>
		public virtual MicMode.Communication_10_0 SetDirectionalCheckboxState(OnOffLowercaseStep directionalCheckboxState, int program)
		{
			RequestBuilder.WriteScalar(
				20,
				15,
				1,
				FapiParameterType.ClientInput,
				program,
				directionalCheckboxState);
			return this;
		}
		#endregion

		#region DirectionalMicAdaptiveMicMatchingEnabled

		/// <summary>
		/// Read only: ClientOutput parameters in this class have getters but no setters. This is a
		/// program-dependent scalar with ID 6.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicAdaptiveMicMatchingEnabled(int program)
		{
			RequestBuilder.ReadScalar(
				20,
				6,
				1,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}
		#endregion

		#region DirectionalMicAParameterMax

		/// <summary>
		/// Full read of a ClientOutput vector with ID 18, passing 16 like AmixerDirUpper.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicAParameterMax()
		{
			RequestBuilder.ReadVector(
				20,
				18,
				7,
				16,
				FapiParameterType.ClientOutput);
			return this;
		}

		/// <summary>
		/// Single-entry read; vectorID is not bounded here.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicAParameterMax(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				18,
				7,
				vectorID,
				16,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicAParameterMin

		/// <summary>
		/// Counterpart of DirectionalMicAParameterMax with ID 17 and otherwise identical arguments.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicAParameterMin()
		{
			RequestBuilder.ReadVector(
				20,
				17,
				7,
				16,
				FapiParameterType.ClientOutput);
			return this;
		}

		/// <summary>
		/// Single-entry read of DirectionalMicAParameterMin.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicAParameterMin(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				17,
				7,
				vectorID,
				16,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicEnabled

		/// <summary>
		/// Program-dependent scalar read with ID 20, the same number as the service ID in the first
		/// argument.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicEnabled(int program)
		{
			RequestBuilder.ReadScalar(
				20,
				20,
				1,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}
		#endregion

		#region DirectionalMicEnforceStaticDirectivity

		/// <summary>
		/// A vector read that is also program-dependent: program comes last, after 48 and the
		/// parameter type. The third argument is 1, the value the boolean-like scalars here also
		/// use.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicEnforceStaticDirectivity(int program)
		{
			RequestBuilder.ReadVector(
				20,
				15,
				1,
				48,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}

		/// <summary>
		/// Per-program single-entry read; vectorID comes before 48 and program is still last.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicEnforceStaticDirectivity(uint vectorID, int program)
		{
			RequestBuilder.ReadVectorElement(
				20,
				15,
				1,
				vectorID,
				48,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}
		#endregion

		#region DirectionalMicFrequencyCorrectionOffset

		/// <summary>
		/// Program-dependent scalar with 2 as its third argument, unlike the 1 used by the
		/// flag-like reads around it.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicFrequencyCorrectionOffset(int program)
		{
			RequestBuilder.ReadScalar(
				20,
				12,
				2,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}
		#endregion

		#region DirectionalMicFrequencyResponseCorrectionEnabled

		/// <summary>
		/// Scalar read with no program argument, so it targets one value for the whole device and
		/// not one per program.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicFrequencyResponseCorrectionEnabled()
		{
			RequestBuilder.ReadScalar(
				20,
				11,
				1,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicManualOutputSignalSelection

		/// <summary>
		/// Program-dependent scalar read with ID 13 and 3 as its third argument.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicManualOutputSignalSelection(int program)
		{
			RequestBuilder.ReadScalar(
				20,
				13,
				3,
				FapiParameterType.ClientOutput,
				program);
			return this;
		}
		#endregion

		#region DirectionalMicMicDistanceIndex

		/// <summary>
		/// Vector read with 6 as its third argument and 48, not tied to a program.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicDistanceIndex()
		{
			RequestBuilder.ReadVector(
				20,
				10,
				6,
				48,
				FapiParameterType.ClientOutput);
			return this;
		}

		/// <summary>
		/// Single-entry read of DirectionalMicMicDistanceIndex.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicDistanceIndex(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				10,
				6,
				vectorID,
				48,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicMicMatchingLowerLimitInDecibels

		/// <summary>
		/// Scalar read with no program and 6 as its third argument; it pairs with the upper-limit
		/// read at the end of the class (ID 7).
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicMatchingLowerLimitInDecibels()
		{
			RequestBuilder.ReadScalar(
				20,
				8,
				6,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicMicMatchingThreshold

		/// <summary>
		/// The only vector here passing 8 rather than 16 or 48; the element read below uses the
		/// same 8.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicMatchingThreshold()
		{
			RequestBuilder.ReadVector(
				20,
				9,
				3,
				8,
				FapiParameterType.ClientOutput);
			return this;
		}

		/// <summary>
		/// Single-entry read of DirectionalMicMicMatchingThreshold.
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicMatchingThreshold(uint vectorID)
		{
			RequestBuilder.ReadVectorElement(
				20,
				9,
				3,
				vectorID,
				8,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion

		#region DirectionalMicMicMatchingUpperLimitInDecibels

		/// <summary>
		/// Last getter of the class; a scalar read with no program, and the upper partner of the
		/// lower-limit read (ID 8).
		/// </summary>
		public virtual MicMode.Communication_10_0 GetDirectionalMicMicMatchingUpperLimitInDecibels()
		{
			RequestBuilder.ReadScalar(
				20,
				7,
				5,
				FapiParameterType.ClientOutput);
			return this;
		}
		#endregion
	}

	public partial class SettingViewer_7_2
		: FapiSettingViewer
	{


		#region MicrophoneDistanceIndex

		/// <summary>
		/// Read-only accessors grouped by shape: this one is a vector of steps, the
		/// ProgramDependent ones hold a value per program, and the rest hold one value. As get-only
		/// auto-properties they can only be set in a constructor or initializer. The step types
		/// ending in _7_2 match this viewer's version. MicrophoneDistanceIndex has the same name as
		/// the ProductInput entry with ID 29 in Parameters_10_0.
		/// </summary>
		public virtual ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_7_2> MicrophoneDistanceIndex { get; }

		#endregion

		#region NarrowFocusCheckboxState

		/// <summary>
		/// Per-program on/off step, the same OnOffLowercaseStep that SetDirectionalCheckboxState
		/// writes.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> NarrowFocusCheckboxState { get; }

		#endregion

		#region NfcNotAvailable

		/// <summary>
		/// One step value, not tied to a program.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<NfcNotAvailableStep_7_2> NfcNotAvailable { get; }

		#endregion

		#region NumberOfActiveMicrophones

		/// <summary>
		/// Per-program step; Parameters_10_0 has a ClientOutput entry with the same name (ID 1).
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_7_2> NumberOfActiveMicrophones { get; }

		#endregion

		#region OmniModeForFitting

		/// <summary>
		/// One step value for the whole device.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<OmniModeForFittingStep_7_2> OmniModeForFitting { get; }

		#endregion

		#region OmniModeForMeasurement

		/// <summary>
		/// Counterpart of OmniModeForFitting, also a single value.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_7_2> OmniModeForMeasurement { get; }

		#endregion

		#region OpenOptimizerEnable

		/// <summary>
		/// Per-program on/off step.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OpenOptimizerEnable { get; }

		#endregion

		#region RecommendedAcpBasedMicDelay

		/// <summary>
		/// Single step value, not tied to a program.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<RecommendedAcpBasedMicDelayStep_7_2> RecommendedAcpBasedMicDelay { get; }

		#endregion

		#region ReplaceOmniByCard

		/// <summary>
		/// Per-program yes/no step; uses YesNoLowercaseStep where the checkbox states use
		/// OnOffLowercaseStep.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ReplaceOmniByCard { get; }

		#endregion

		#region ServiceMicMode

		/// <summary>
		/// Per-program step with its own _7_2 step type.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_7_2> ServiceMicMode { get; }

		#endregion

		#region SideLookCheckboxState

		/// <summary>
		/// Per-program on/off step, like the other checkbox states.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState { get; }

		#endregion

		#region SignalSource

		/// <summary>
		/// Per-program step; Parameters_10_0 lists SignalSource as ClientOutput ID 3.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_7_2> SignalSource { get; }

		#endregion

		#region SingleBinDirAvailable

		/// <summary>
		/// Single yes/no step, not tied to a program.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable { get; }

		#endregion

		#region SlkNotAvailable

		/// <summary>
		/// Single step value with its own step type.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SlkNotAvailableStep_7_2> SlkNotAvailable { get; }

		#endregion

		#region SpatialOmniConfig

		/// <summary>
		/// Single step value; Parameters_10_0 gives SpatialOmniConfig ProductInput ID 0.
		/// </summary>
		public virtual ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_7_2> SpatialOmniConfig { get; }

		#endregion

		#region SpeechFocusCheckboxState

		/// <summary>
		/// Per-program on/off step.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState { get; }

		#endregion

		#region SuppressSpatialOmni

		/// <summary>
		/// Per-program yes/no step and the last accessor of the viewer.
		/// </summary>
		public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni { get; }

		#endregion
	}
	#region Obsolete

	/// <summary>
	/// Table of parameter identities. Within each FapiParameterType the second number is unique in
	/// this table, but numbers repeat across types (15 for both ClientInput and ClientOutput, 24
	/// for ProductInput and ClientOutputStatus). Any lookup must therefore key on the number and
	/// the type together. The name side always starts with "MicMode", and the second string always
	/// equals the field name.
	/// </summary>
	[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
	public static class Parameters_10_0
	{

		#region AmixerDirUpper

		/// <summary>
		/// Same numbers as the AmixerDirUpper methods in Communication_10_0 (20, 26, ProductInput),
		/// so a renumbering must change both places.
		/// </summary>
		public static readonly FapiParameter
			AmixerDirUpper = new FapiParameter(
				new NumericFapiParameterID(
					20, 26, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"AmixerDirUpper"));
		#endregion

		#region AmixerOpenOptimizer

		/// <summary>
		/// Matches the AmixerOpenOptimizer methods: 20, 24, ProductInput.
		/// </summary>
		public static readonly FapiParameter
			AmixerOpenOptimizer = new FapiParameter(
				new NumericFapiParameterID(
					20, 24, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"AmixerOpenOptimizer"));
		#endregion

		#region AmixerSpatialomni

		/// <summary>
		/// Matches the AmixerSpatialomni methods: 20, 23, ProductInput.
		/// </summary>
		public static readonly FapiParameter
			AmixerSpatialomni = new FapiParameter(
				new NumericFapiParameterID(
					20, 23, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"AmixerSpatialomni"));
		#endregion

		#region AmixerStatDir

		/// <summary>
		/// Matches the AmixerStatDir methods: 20, 25, ProductInput.
		/// </summary>
		public static readonly FapiParameter
			AmixerStatDir = new FapiParameter(
				new NumericFapiParameterID(
					20, 25, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"AmixerStatDir"));
		#endregion

		#region DirectionalCheckboxState

		/// <summary>
		/// ClientInput ID 15; the ClientOutput entry DirectionalMicEnforceStaticDirectivity reuses
		/// 15 under the other type.
		/// </summary>
		public static readonly FapiParameter
			DirectionalCheckboxState = new FapiParameter(
				new NumericFapiParameterID(
					20, 15, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalCheckboxState"));
		#endregion

		#region DirectionalMicAdaptiveMicMatchingEnabled

		/// <summary>
		/// ClientOutput ID 6; ClientInput has its own 6 for OpenOptimizerEnable.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicAdaptiveMicMatchingEnabled = new FapiParameter(
				new NumericFapiParameterID(
					20, 6, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicAdaptiveMicMatchingEnabled"));
		#endregion

		#region DirectionalMicAParameterMax

		/// <summary>
		/// ClientOutput 18, matching GetDirectionalMicAParameterMax.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicAParameterMax = new FapiParameter(
				new NumericFapiParameterID(
					20, 18, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicAParameterMax"));
		#endregion

		#region DirectionalMicAParameterMin

		/// <summary>
		/// ClientOutput 17, matching GetDirectionalMicAParameterMin.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicAParameterMin = new FapiParameter(
				new NumericFapiParameterID(
					20, 17, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicAParameterMin"));
		#endregion

		#region DirectionalMicEnabled

		/// <summary>
		/// ClientOutput 20; ProductInput reuses 20 for GainBandsMicModeDual.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicEnabled = new FapiParameter(
				new NumericFapiParameterID(
					20, 20, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicEnabled"));
		#endregion

		#region DirectionalMicEnforceStaticDirectivity

		/// <summary>
		/// ClientOutput 15, matching the per-program vector read in Communication_10_0.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicEnforceStaticDirectivity = new FapiParameter(
				new NumericFapiParameterID(
					20, 15, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicEnforceStaticDirectivity"));
		#endregion

		#region DirectionalMicFrequencyCorrectionOffset

		/// <summary>
		/// ClientOutput 12; ClientInput 12 belongs to SuppressSpatialOmni.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicFrequencyCorrectionOffset = new FapiParameter(
				new NumericFapiParameterID(
					20, 12, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicFrequencyCorrectionOffset"));
		#endregion

		#region DirectionalMicFrequencyResponseCorrectionEnabled

		/// <summary>
		/// ClientOutput 11, read without a program in Communication_10_0.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicFrequencyResponseCorrectionEnabled = new FapiParameter(
				new NumericFapiParameterID(
					20, 11, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicFrequencyResponseCorrectionEnabled"));
		#endregion

		#region DirectionalMicManualOutputSignalSelection

		/// <summary>
		/// ClientOutput 13; ClientInput 13 is ServiceMicMode.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicManualOutputSignalSelection = new FapiParameter(
				new NumericFapiParameterID(
					20, 13, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicManualOutputSignalSelection"));
		#endregion

		#region DirectionalMicMicDistanceIndex

		/// <summary>
		/// ClientOutput 10, matching GetDirectionalMicMicDistanceIndex.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicMicDistanceIndex = new FapiParameter(
				new NumericFapiParameterID(
					20, 10, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicMicDistanceIndex"));
		#endregion

		#region DirectionalMicMicMatchingLowerLimitInDecibels

		/// <summary>
		/// ClientOutput 8; ClientInput 8 is MicModeAutomatic.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicMicMatchingLowerLimitInDecibels = new FapiParameter(
				new NumericFapiParameterID(
					20, 8, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicMicMatchingLowerLimitInDecibels"));
		#endregion

		#region DirectionalMicMicMatchingThreshold

		/// <summary>
		/// ClientOutput 9, matching GetDirectionalMicMicMatchingThreshold.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicMicMatchingThreshold = new FapiParameter(
				new NumericFapiParameterID(
					20, 9, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicMicMatchingThreshold"));
		#endregion

		#region DirectionalMicMicMatchingUpperLimitInDecibels

		/// <summary>
		/// ClientOutput 7; ClientInput 7 is MicMeasurement.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicMicMatchingUpperLimitInDecibels = new FapiParameter(
				new NumericFapiParameterID(
					20, 7, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicMicMatchingUpperLimitInDecibels"));
		#endregion

		#region DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic

		/// <summary>
		/// ClientOutput 23, sharing its number with ProductInput AmixerSpatialomni.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new FapiParameter(
				new NumericFapiParameterID(
					20, 23, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic"));
		#endregion

		#region DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic

		/// <summary>
		/// ClientOutput ID 14; the ProductInput table uses 14 for OmniModeForMeasurement.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new FapiParameter(
				new NumericFapiParameterID(
					20, 14, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"));
		#endregion

		#region DirectionalMicSpatialOnmiAParameter

		/// <summary>
		/// ClientOutput ID 19. The name string is spelled exactly as the field, so a lookup by name
		/// must use this spelling.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicSpatialOnmiAParameter = new FapiParameter(
				new NumericFapiParameterID(
					20, 19, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicSpatialOnmiAParameter"));
		#endregion

		#region DirectionalMicStaticDirectivityAParameter

		/// <summary>
		/// ClientOutput ID 16; ClientInput 16 is NarrowFocusCheckboxState.
		/// </summary>
		public static readonly FapiParameter
			DirectionalMicStaticDirectivityAParameter = new FapiParameter(
				new NumericFapiParameterID(
					20, 16, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"DirectionalMicStaticDirectivityAParameter"));
		#endregion

		#region EffectiveAParameter

		/// <summary>
		/// The only entry with ClientOutputStatus; its number 24 also appears under ProductInput.
		/// </summary>
		public static readonly FapiParameter
			EffectiveAParameter = new FapiParameter(
				new NumericFapiParameterID(
					20, 24, FapiParameterType.ClientOutputStatus),
				new NamedFapiParameterID(
					"MicMode",
					"EffectiveAParameter"));
		#endregion

		#region FeedbackPathMicMode

		/// <summary>
		/// ClientOutput ID 5; ProductInput 5 is FmmMismatchFactor.
		/// </summary>
		public static readonly FapiParameter
			FeedbackPathMicMode = new FapiParameter(
				new NumericFapiParameterID(
					20, 5, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"FeedbackPathMicMode"));
		#endregion

		#region FittingMicMode

		/// <summary>
		/// ClientInput ID 4; ClientOutput 4 is InputModeCurveMapping.
		/// </summary>
		public static readonly FapiParameter
			FittingMicMode = new FapiParameter(
				new NumericFapiParameterID(
					20, 4, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"FittingMicMode"));
		#endregion

		#region FmmLimitLower

		/// <summary>
		/// ProductInput ID 28, paired with FmmLimitUpper at 27.
		/// </summary>
		public static readonly FapiParameter
			FmmLimitLower = new FapiParameter(
				new NumericFapiParameterID(
					20, 28, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"FmmLimitLower"));
		#endregion

		#region FmmLimitUpper

		/// <summary>
		/// ProductInput ID 27.
		/// </summary>
		public static readonly FapiParameter
			FmmLimitUpper = new FapiParameter(
				new NumericFapiParameterID(
					20, 27, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"FmmLimitUpper"));
		#endregion

		#region FmmMismatchFactor

		/// <summary>
		/// ProductInput ID 5.
		/// </summary>
		public static readonly FapiParameter
			FmmMismatchFactor = new FapiParameter(
				new NumericFapiParameterID(
					20, 5, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"FmmMismatchFactor"));
		#endregion

		#region FogFrequencyShapingIndex

		/// <summary>
		/// ClientOutput ID 2; ClientInput 2 is MicEnable.
		/// </summary>
		public static readonly FapiParameter
			FogFrequencyShapingIndex = new FapiParameter(
				new NumericFapiParameterID(
					20, 2, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"FogFrequencyShapingIndex"));
		#endregion

		#region GainBandsMicModeDual

		/// <summary>
		/// ProductInput ID 20; GainBandsMicModeSingle sits next to it at 19.
		/// </summary>
		public static readonly FapiParameter
			GainBandsMicModeDual = new FapiParameter(
				new NumericFapiParameterID(
					20, 20, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"GainBandsMicModeDual"));
		#endregion

		#region GainBandsMicModeSingle

		/// <summary>
		/// ProductInput ID 19.
		/// </summary>
		public static readonly FapiParameter
			GainBandsMicModeSingle = new FapiParameter(
				new NumericFapiParameterID(
					20, 19, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"GainBandsMicModeSingle"));
		#endregion

		#region InputModeCurveMapping

		/// <summary>
		/// ClientOutput ID 4.
		/// </summary>
		public static readonly FapiParameter
			InputModeCurveMapping = new FapiParameter(
				new NumericFapiParameterID(
					20, 4, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"InputModeCurveMapping"));
		#endregion

		#region MatchingRefFrequency

		/// <summary>
		/// ProductInput ID 31, the highest ProductInput number here.
		/// </summary>
		public static readonly FapiParameter
			MatchingRefFrequency = new FapiParameter(
				new NumericFapiParameterID(
					20, 31, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"MatchingRefFrequency"));
		#endregion

		#region MicDelayMode

		/// <summary>
		/// ClientInput ID 32, the highest number in the table.
		/// </summary>
		public static readonly FapiParameter
			MicDelayMode = new FapiParameter(
				new NumericFapiParameterID(
					20, 32, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicDelayMode"));
		#endregion

		#region MicEnable

		/// <summary>
		/// ClientInput ID 2.
		/// </summary>
		public static readonly FapiParameter
			MicEnable = new FapiParameter(
				new NumericFapiParameterID(
					20, 2, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicEnable"));
		#endregion

		#region MicFrequencyCompensationOffset

		/// <summary>
		/// ProductInput ID 30.
		/// </summary>
		public static readonly FapiParameter
			MicFrequencyCompensationOffset = new FapiParameter(
				new NumericFapiParameterID(
					20, 30, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicFrequencyCompensationOffset"));
		#endregion

		#region MicGain

		/// <summary>
		/// ClientOutput ID 21; ProductInput 21 is SlkNotAvailable.
		/// </summary>
		public static readonly FapiParameter
			MicGain = new FapiParameter(
				new NumericFapiParameterID(
					20, 21, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"MicGain"));
		#endregion

		#region MicMeasurement

		/// <summary>
		/// ClientInput ID 7.
		/// </summary>
		public static readonly FapiParameter
			MicMeasurement = new FapiParameter(
				new NumericFapiParameterID(
					20, 7, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicMeasurement"));
		#endregion

		#region MicMode

		/// <summary>
		/// The field shares the name MicMode with the enclosing class, so inside this static class
		/// an unqualified MicMode after this point refers to this field. Its ID is ClientOutput 0.
		/// </summary>
		public static readonly FapiParameter
			MicMode = new FapiParameter(
				new NumericFapiParameterID(
					20, 0, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"MicMode"));
		#endregion

		#region MicModeAdaptive

		/// <summary>
		/// ClientInput ID 9, next to MicModeAutomatic at 8 and MicModeEnforceFlat at 10.
		/// </summary>
		public static readonly FapiParameter
			MicModeAdaptive = new FapiParameter(
				new NumericFapiParameterID(
					20, 9, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicModeAdaptive"));
		#endregion

		#region MicModeAutomatic

		/// <summary>
		/// ClientInput ID 8.
		/// </summary>
		public static readonly FapiParameter
			MicModeAutomatic = new FapiParameter(
				new NumericFapiParameterID(
					20, 8, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicModeAutomatic"));
		#endregion

		#region MicModeEnforceFlat

		/// <summary>
		/// ClientInput ID 10.
		/// </summary>
		public static readonly FapiParameter
			MicModeEnforceFlat = new FapiParameter(
				new NumericFapiParameterID(
					20, 10, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicModeEnforceFlat"));
		#endregion

		#region MicNfcMaxchannel

		/// <summary>
		/// ProductInput ID 1; ClientOutput 1 is NumberOfActiveMicrophones.
		/// </summary>
		public static readonly FapiParameter
			MicNfcMaxchannel = new FapiParameter(
				new NumericFapiParameterID(
					20, 1, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicNfcMaxchannel"));
		#endregion

		#region MicrophoneDistanceIndex

		/// <summary>
		/// ProductInput ID 29; its name matches the vector accessor in SettingViewer_7_2.
		/// </summary>
		public static readonly FapiParameter
			MicrophoneDistanceIndex = new FapiParameter(
				new NumericFapiParameterID(
					20, 29, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"MicrophoneDistanceIndex"));
		#endregion

		#region NarrowFocusCheckboxState

		/// <summary>
		/// ClientInput ID 16; its name matches the per-program accessor in SettingViewer_7_2.
		/// </summary>
		public static readonly FapiParameter
			NarrowFocusCheckboxState = new FapiParameter(
				new NumericFapiParameterID(
					20, 16, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"NarrowFocusCheckboxState"));
		#endregion

		#region NfcNotAvailable

		/// <summary>
		/// ProductInput ID 22; ClientOutput 22 is ReplaceOmniByCard.
		/// </summary>
		public static readonly FapiParameter
			NfcNotAvailable = new FapiParameter(
				new NumericFapiParameterID(
					20, 22, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"NfcNotAvailable"));
		#endregion

		#region NumberOfActiveMicrophones

		/// <summary>
		/// ClientOutput ID 1.
		/// </summary>
		public static readonly FapiParameter
			NumberOfActiveMicrophones = new FapiParameter(
				new NumericFapiParameterID(
					20, 1, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"NumberOfActiveMicrophones"));
		#endregion

		#region OmniModeForFitting

		/// <summary>
		/// ProductInput ID 11.
		/// </summary>
		public static readonly FapiParameter
			OmniModeForFitting = new FapiParameter(
				new NumericFapiParameterID(
					20, 11, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"OmniModeForFitting"));
		#endregion

		#region OmniModeForMeasurement

		/// <summary>
		/// ProductInput ID 14.
		/// </summary>
		public static readonly FapiParameter
			OmniModeForMeasurement = new FapiParameter(
				new NumericFapiParameterID(
					20, 14, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"OmniModeForMeasurement"));
		#endregion

		#region OpenOptimizerEnable

		/// <summary>
		/// ClientInput ID 6.
		/// </summary>
		public static readonly FapiParameter
			OpenOptimizerEnable = new FapiParameter(
				new NumericFapiParameterID(
					20, 6, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"OpenOptimizerEnable"));
		#endregion

		#region RecommendedAcpBasedMicDelay

		/// <summary>
		/// ClientOutput ID 25; ProductInput 25 is AmixerStatDir.
		/// </summary>
		public static readonly FapiParameter
			RecommendedAcpBasedMicDelay = new FapiParameter(
				new NumericFapiParameterID(
					20, 25, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"RecommendedAcpBasedMicDelay"));
		#endregion

		#region ReplaceOmniByCard

		/// <summary>
		/// ClientOutput ID 22.
		/// </summary>
		public static readonly FapiParameter
			ReplaceOmniByCard = new FapiParameter(
				new NumericFapiParameterID(
					20, 22, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"ReplaceOmniByCard"));
		#endregion

		#region ServiceMicMode

		/// <summary>
		/// ClientInput ID 13.
		/// </summary>
		public static readonly FapiParameter
			ServiceMicMode = new FapiParameter(
				new NumericFapiParameterID(
					20, 13, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"ServiceMicMode"));
		#endregion

		#region SideLookCheckboxState

		/// <summary>
		/// ClientInput ID 18; ClientOutput 18 is DirectionalMicAParameterMax.
		/// </summary>
		public static readonly FapiParameter
			SideLookCheckboxState = new FapiParameter(
				new NumericFapiParameterID(
					20, 18, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"SideLookCheckboxState"));
		#endregion

		#region SignalSource

		/// <summary>
		/// ClientOutput ID 3; ClientInput 3 is SingleBinDirAvailable.
		/// </summary>
		public static readonly FapiParameter
			SignalSource = new FapiParameter(
				new NumericFapiParameterID(
					20, 3, FapiParameterType.ClientOutput),
				new NamedFapiParameterID(
					"MicMode",
					"SignalSource"));
		#endregion

		#region SingleBinDirAvailable

		/// <summary>
		/// ClientInput ID 3.
		/// </summary>
		public static readonly FapiParameter
			SingleBinDirAvailable = new FapiParameter(
				new NumericFapiParameterID(
					20, 3, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"SingleBinDirAvailable"));
		#endregion

		#region SlkNotAvailable

		/// <summary>
		/// ProductInput ID 21.
		/// </summary>
		public static readonly FapiParameter
			SlkNotAvailable = new FapiParameter(
				new NumericFapiParameterID(
					20, 21, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"SlkNotAvailable"));
		#endregion

		#region SpatialOmniConfig

		/// <summary>
		/// ProductInput ID 0; ClientOutput 0 is the MicMode field.
		/// </summary>
		public static readonly FapiParameter
			SpatialOmniConfig = new FapiParameter(
				new NumericFapiParameterID(
					20, 0, FapiParameterType.ProductInput),
				new NamedFapiParameterID(
					"MicMode",
					"SpatialOmniConfig"));
		#endregion

		#region SpeechFocusCheckboxState

		/// <summary>
		/// ClientInput ID 17; ClientOutput 17 is DirectionalMicAParameterMin.
		/// </summary>
		public static readonly FapiParameter
			SpeechFocusCheckboxState = new FapiParameter(
				new NumericFapiParameterID(
					20, 17, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"SpeechFocusCheckboxState"));
		#endregion

		#region SuppressSpatialOmni

		/// <summary>
		/// ClientInput ID 12 and the last entry; like every field here, it is static readonly, so
		/// the table is fixed once the class is initialized.
		/// </summary>
		public static readonly FapiParameter
			SuppressSpatialOmni = new FapiParameter(
				new NumericFapiParameterID(
					20, 12, FapiParameterType.ClientInput),
				new NamedFapiParameterID(
					"MicMode",
					"SuppressSpatialOmni"));
		#endregion
	}
	#endregion

}
