/*
 * Builds requests for, and reads results from, the maximum power output service, which is numbered
 * 4 in every call and in the service attribute. Communication_5_0 is a fluent generator: each
 * method adds one read or write of a scalar, a whole vector or a single vector element to the
 * inherited RequestBuilder, then returns the same instance so calls can be chained.
 * SettingViewer_5_0 wraps a FapiRequest in typed read-only accessors, one property per parameter,
 * keyed by the same service number, parameter number and parameter type that the generator uses. A
 * parameter number alone does not identify a parameter: for example, 4, 7 is a ProductInput vector
 * in one place and a ClientOutput vector in another, so the type must always go with the number.
 */
#nullable enable

using System;
using System.Linq.Expressions;

using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
	{
		public partial class Communication_5_0 : FapiRequestGenerator 
		{
			/// <summary>
			/// Writes the mode scalar at parameter 9 as ProductInput. No program index is passed,
			/// and the viewer's accessor for 4, 9 is not program dependent either, so this value
			/// applies across programs.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetBroadbandMpoMode(MaximumPowerOutput.BroadbandMpoModeStep_5_0 broadbandMpoMode)
			{
				RequestBuilder.WriteScalar(4, 9, 2, FapiParameterType.ProductInput, broadbandMpoMode);
				return this;
			}

			/// <summary>
			/// In this class, parameters of type ClientOutput have getters only. This one reads
			/// parameter 3 for a single program. GetChannelMpo also uses number 3, but as
			/// ClientInput, so it addresses a different parameter.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetBroadbandMpoThreshold(int program)
			{
				RequestBuilder.ReadScalar(4, 3, 3, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// The getter and setter share the arguments 4, 0, 1 and ClientInput. Changing one of
			/// them without the other would make the pair address different parameters. Number 0
			/// with type ClientOutput is the per-program safety limiter threshold vector, not this
			/// flag.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetBypassMpoToMeasureSafetyLimiter()
			{
				RequestBuilder.ReadScalar(4, 0, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Writes the YesNoStep as a scalar with no program index, mirroring the getter above.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
			{
				RequestBuilder.WriteScalar(4, 0, 1, FapiParameterType.ClientInput, bypassMpoToMeasureSafetyLimiter);
				return this;
			}

			/// <summary>
			/// Reads the whole per-program channel vector. It is the only vector in this class read
			/// with 20 instead of 48, and the element overloads below must keep the same 20.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpo(int program)
			{
				RequestBuilder.ReadVector(4, 3, 6, 20, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// vectorID selects a single element and is passed on without a check in this method.
			/// For example, vectorID 3 with program 1 reads element 3 of parameter 4, 3 as
			/// ClientInput for program 1.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpo(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement(4, 3, 6, vectorID, 20, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// The whole-vector write passes the enumerable with no count argument, unlike the
			/// reads and the element write, which carry 20. The program index comes before the
			/// values.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpo(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoStep_5_0> channelMpo, int program)
			{
				RequestBuilder.WriteVector(4, 3, 6, FapiParameterType.ClientInput, program, channelMpo);
				return this;
			}

			/// <summary>
			/// Writes one element. The argument order is vectorID, the 20, the type, the program,
			/// then the value, which differs from the whole-vector write.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpo(uint vectorID, MaximumPowerOutput.ChannelMpoStep_5_0 channelMpo, int program)
			{
				RequestBuilder.WriteVectorElement(4, 3, 6, vectorID, 20, FapiParameterType.ClientInput, program, channelMpo);
				return this;
			}

			/// <summary>
			/// The eight low-frequency attenuation vectors are all ProductInput, are not per
			/// program and are read with 48. OpenSet1 to OpenSet4 use numbers 11 to 14, and Set1 to
			/// Set4 use 4 to 7. Each one has a whole-vector get, an element get, a whole-vector set
			/// and an element set.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet1()
			{
				RequestBuilder.ReadVector(4, 11, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 11, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The enumerable goes straight to WriteVector, and this method does not compare its
			/// length against the 48 used by the reads.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet1(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_5_0> channelMpoLowfreqAttenuationOpenSet1)
			{
				RequestBuilder.WriteVector(4, 11, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
				return this;
			}

			/// <summary>
			/// Element write for OpenSet1. It uses the same 11, 5 and 48 as the element read, so a
			/// value written at a given vectorID is read back at that same vectorID.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 channelMpoLowfreqAttenuationOpenSet1)
			{
				RequestBuilder.WriteVectorElement(4, 11, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
				return this;
			}

			/// <summary>
			/// OpenSet2 to OpenSet4 repeat the OpenSet1 pattern and differ only in parameter
			/// number, 12 to 14.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet2()
			{
				RequestBuilder.ReadVector(4, 12, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 12, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet2(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_5_0> channelMpoLowfreqAttenuationOpenSet2)
			{
				RequestBuilder.WriteVector(4, 12, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 channelMpoLowfreqAttenuationOpenSet2)
			{
				RequestBuilder.WriteVectorElement(4, 12, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet3()
			{
				RequestBuilder.ReadVector(4, 13, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 13, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet3(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_5_0> channelMpoLowfreqAttenuationOpenSet3)
			{
				RequestBuilder.WriteVector(4, 13, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 channelMpoLowfreqAttenuationOpenSet3)
			{
				RequestBuilder.WriteVectorElement(4, 13, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet4()
			{
				RequestBuilder.ReadVector(4, 14, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 14, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet4(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_5_0> channelMpoLowfreqAttenuationOpenSet4)
			{
				RequestBuilder.WriteVector(4, 14, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 channelMpoLowfreqAttenuationOpenSet4)
			{
				RequestBuilder.WriteVectorElement(4, 14, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
				return this;
			}

			/// <summary>
			/// Set1 to Set4 reuse numbers 4 to 7. As ClientOutput, those same numbers belong to
			/// AgcoEnabled, ConfiguredAgcoReserve, MaximumPowerOutputOffset and
			/// ChannelMpoThresholds, and only the ProductInput type keeps the two groups apart.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet1()
			{
				RequestBuilder.ReadVector(4, 4, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 4, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet1(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_5_0> channelMpoLowfreqAttenuationSet1)
			{
				RequestBuilder.WriteVector(4, 4, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_5_0 channelMpoLowfreqAttenuationSet1)
			{
				RequestBuilder.WriteVectorElement(4, 4, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet2()
			{
				RequestBuilder.ReadVector(4, 5, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 5, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet2(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_5_0> channelMpoLowfreqAttenuationSet2)
			{
				RequestBuilder.WriteVector(4, 5, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_5_0 channelMpoLowfreqAttenuationSet2)
			{
				RequestBuilder.WriteVectorElement(4, 5, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet3()
			{
				RequestBuilder.ReadVector(4, 6, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet3(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_5_0> channelMpoLowfreqAttenuationSet3)
			{
				RequestBuilder.WriteVector(4, 6, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_5_0 channelMpoLowfreqAttenuationSet3)
			{
				RequestBuilder.WriteVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
				return this;
			}

			/// <summary>
			/// Set4 at 7 as ProductInput shares its number and its 48 with ChannelMpoThresholds, so
			/// the type argument is the only thing that separates these calls.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet4()
			{
				RequestBuilder.ReadVector(4, 7, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet4(System.Collections.Generic.IEnumerable<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_5_0> channelMpoLowfreqAttenuationSet4)
			{
				RequestBuilder.WriteVector(4, 7, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_5_0 channelMpoLowfreqAttenuationSet4)
			{
				RequestBuilder.WriteVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
				return this;
			}

			/// <summary>
			/// Scalar at 8 as ProductInput with no program. Number 8 as ClientOutput is the
			/// per-program peak clipping flag.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoOffset()
			{
				RequestBuilder.ReadScalar(4, 8, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Writes the offset step as a scalar using the same arguments as the getter above.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 SetChannelMpoOffset(MaximumPowerOutput.ChannelMpoOffsetStep_5_0 channelMpoOffset)
			{
				RequestBuilder.WriteScalar(4, 8, 6, FapiParameterType.ProductInput, channelMpoOffset);
				return this;
			}

			/// <summary>
			/// Read-only per-program threshold vector at 7 as ClientOutput. The element overload
			/// takes both vectorID and program, in that order.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoThresholds(int program)
			{
				RequestBuilder.ReadVector(4, 7, 6, 48, FapiParameterType.ClientOutput, program);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetChannelMpoThresholds(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement(4, 7, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Read-only scalar per program at number 5. The same number as ProductInput is the
			/// Set2 attenuation vector.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetConfiguredAgcoReserve(int program)
			{
				RequestBuilder.ReadScalar(4, 5, 2, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Crossover frequencies form a vector that is not per program and is read with 48. The
			/// viewer reads this parameter as plain numbers rather than as steps.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetConfiguredMpoCrossoverFrequencies()
			{
				RequestBuilder.ReadVector(4, 2, 1, 48, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 2, 1, vectorID, 48, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// Read-only scalar per program at number 6. Number 6 as ProductInput is the Set3
			/// attenuation vector.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetMaximumPowerOutputOffset(int program)
			{
				RequestBuilder.ReadScalar(4, 6, 6, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Per-program vector at 0 as ClientOutput. It shares number 0 with the bypass flag,
			/// which is ClientInput.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetMpoThresholdsForSafetyLimiter(int program)
			{
				RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 GetMpoThresholdsForSafetyLimiter(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// MpoType sits at 1 as ClientInput with no program. Number 1 as ClientOutput is the
			/// used logical channel count.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetMpoType()
			{
				RequestBuilder.ReadScalar(4, 1, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual MaximumPowerOutput.Communication_5_0 SetMpoType(MaximumPowerOutput.MpoTypeStep_5_0 mpoType)
			{
				RequestBuilder.WriteScalar(4, 1, 1, FapiParameterType.ClientInput, mpoType);
				return this;
			}

			/// <summary>
			/// Read-only per-program scalar. In the viewer it is typed as an on/off step.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetPeakClippingEnabled(int program)
			{
				RequestBuilder.ReadScalar(4, 8, 1, FapiParameterType.ClientOutput, program);
				return this;
			}

			/// <summary>
			/// Read without a program. The viewer exposes it as a number with a format string
			/// rather than through a step table.
			/// </summary>
			public virtual MaximumPowerOutput.Communication_5_0 GetUsedNumberOfLogicalMpoChannels()
			{
				RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
				return this;
			}

		}

		[ImplementsService(Name="MaximumPowerOutput", ID=4, Version="5.0", IsReleased=false)]
		public partial class SettingViewer_5_0 : FapiSettingViewer
		{
			/// <summary>
			/// The constructor takes the callback first but passes fapiRequest first to the base.
			/// Every accessor below reads from this one fapiRequest.
			/// </summary>
			public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)  : base (fapiRequest, unknownStepCallback)
			{
				// Each property pairs a NumericFapiParameterID with a step table so raw values map
				// to named steps, and each step accessor receives the unknownStepCallback. For
				// every parameter the generator reads with a program argument, the accessor here
				// is program dependent.
				AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// AgcoReserve at 10 as ProductInput is a step vector that does not depend on the
				// program.
				AgcoReserve = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.AgcoReserveStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), MaximumPowerOutput.AgcoReserveStep_5_0.Steps), unknownStepCallback);
				BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutput.BroadbandMpoStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), MaximumPowerOutput.BroadbandMpoStep_5_0.Steps), unknownStepCallback);
				// Read-only here, even though the generator can write this parameter through
				// SetBroadbandMpoMode.
				BroadbandMpoMode = new ReadOnlyStepParameterAccessor<MaximumPowerOutput.BroadbandMpoModeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), MaximumPowerOutput.BroadbandMpoModeStep_5_0.Steps), unknownStepCallback);
				BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutput.BroadbandMpoThresholdStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), MaximumPowerOutput.BroadbandMpoThresholdStep_5_0.Steps), unknownStepCallback);
				// Plain step accessor with no program, matching the generator's bypass getter and
				// setter at 4, 0 as ClientInput.
				BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				// Program-dependent step vector. It matches GetChannelMpo and SetChannelMpo at 4,
				// 3 as ClientInput.
				ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), MaximumPowerOutput.ChannelMpoStep_5_0.Steps), unknownStepCallback);
				// The attenuation accessors use 11 to 14 and 4 to 7 as ProductInput, exactly as
				// the generator does. Changing a number here without changing it there would make
				// the two classes disagree.
				ChannelMpoLowfreqAttenuationOpenSet1 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationOpenSet2 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationOpenSet3 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationOpenSet4 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_5_0.Steps), unknownStepCallback);
				ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_5_0.Steps), unknownStepCallback);
				// Scalar step accessor with no program, matching GetChannelMpoOffset.
				ChannelMpoOffset = new ReadOnlyStepParameterAccessor<MaximumPowerOutput.ChannelMpoOffsetStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), MaximumPowerOutput.ChannelMpoOffsetStep_5_0.Steps), unknownStepCallback);
				// Per-program threshold vector at 7 as ClientOutput, distinct from Set4 at 7 as
				// ProductInput.
				ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<MaximumPowerOutput.ChannelMpoThresholdsStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), MaximumPowerOutput.ChannelMpoThresholdsStep_5_0.Steps), unknownStepCallback);
				ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutput.ConfiguredAgcoReserveStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), MaximumPowerOutput.ConfiguredAgcoReserveStep_5_0.Steps), unknownStepCallback);
				// Number vector accessor that takes a format string instead of a step table.
				// Unlike the step accessors, it receives no unknownStepCallback.
				ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
				MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutput.MaximumPowerOutputOffsetStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), MaximumPowerOutput.MaximumPowerOutputOffsetStep_5_0.Steps), unknownStepCallback);
				MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_5_0.Steps), unknownStepCallback);
				// Step accessor at 1 as ClientInput with no program, matching the generator's
				// MpoType getter and setter.
				MpoType = new ReadOnlyStepParameterAccessor<MaximumPowerOutput.MpoTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), MaximumPowerOutput.MpoTypeStep_5_0.Steps), unknownStepCallback);
				// Same step type as AgcoEnabled, but at number 8 as ClientOutput and per program.
				PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
				// Scalar number accessor with its own format string. Like the crossover
				// frequencies, it receives no unknownStepCallback.
				UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
		}
	}
}
#nullable restore
