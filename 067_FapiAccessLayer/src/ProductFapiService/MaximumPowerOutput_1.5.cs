/*
 * Builds read and write requests for one communication version of the maximum power output
 * settings by turning each Get or Set call into a single RequestBuilder call. Each call passes
 * fixed numeric arguments and a FapiParameterType. Scalar settings go through ReadScalar and
 * WriteScalar. Vector settings go through ReadVector and WriteVector for the whole vector, or
 * through ReadVectorElement and WriteVectorElement for one entry picked by vectorID. ProductInput
 * calls never take a program, some ClientInput and ClientOutput calls pass one on, and
 * ClientOutput values are only read. Each method returns the same instance, so requests can be
 * chained.
 */
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.Contracts.Attributes;

namespace FapiAccessLayer.ProductFapiService
{
	/// <inheritdoc />
	public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
	{
		/// <inheritdoc />
		public partial class Communication_1_5 : FapiRequestGenerator
		{
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoLowfreqFrequency(IEnumerable<AgcoLowfreqFrequencyStep_1_5> agcoLowfreqFrequency)
			{
				// Writes the whole vector from the given sequence. This call takes no count
				// argument, while the element overload passes 4. The leading 4, 12, 2 must stay
				// identical in both overloads so they address the same setting.
				RequestBuilder.WriteVector(4, 12, 2, FapiParameterType.ProductInput, agcoLowfreqFrequency);
				// Returning this lets a caller chain calls such as
				// SetAgcoLowfreqFrequency(steps).GetAgcoReserve(), and both reach RequestBuilder
				// on the same instance.
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoLowfreqFrequency(uint vectorID, AgcoLowfreqFrequencyStep_1_5 agcoLowfreqFrequency)
			{
				// Writes one entry. For vectorID 2 the builder receives 4, 12, 2, then 2, then the
				// count 4, the parameter type and the step value. vectorID is handed over
				// unchanged, and this method does no conversion of its own.
				RequestBuilder.WriteVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetAgcoLowfreqThreshold()
			{
				// Reads all 4 entries of the threshold vector. The arguments 4, 11, 3 are shared
				// by all four methods for this setting. Changing them here without changing the
				// setters would make reads and writes address different settings.
				RequestBuilder.ReadVector(4, 11, 3, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetAgcoLowfreqThreshold(uint vectorID)
			{
				// vectorID sits between the three leading arguments and the count 4.
				// WriteVectorElement uses the same order and adds the value at the end.
				RequestBuilder.ReadVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoLowfreqThreshold(IEnumerable<AgcoLowfreqThresholdStep_1_5> agcoLowfreqThreshold)
			{
				// Same 4, 11, 3 as the getters. As in the other whole-vector writes, no count is
				// passed.
				RequestBuilder.WriteVector(4, 11, 3, FapiParameterType.ProductInput, agcoLowfreqThreshold);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoLowfreqThreshold(uint vectorID, AgcoLowfreqThresholdStep_1_5 agcoLowfreqThreshold)
			{
				// For vectorID 0 the builder receives 4, 11, 3, 0, 4, ProductInput and the step
				// value.
				RequestBuilder.WriteVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetAgcoReserve()
			{
				// This vector is read with a count of 2, where the two AGCO low-frequency vectors
				// use 4. The count here and in both element calls must stay in step.
				RequestBuilder.ReadVector(4, 13, 2, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetAgcoReserve(uint vectorID)
			{
				// GetAgcoReserve(1) passes 4, 13, 2, then vectorID 1, then the count 2.
				RequestBuilder.ReadVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoReserve(IEnumerable<AgcoReserveStep_1_5> agcoReserve)
			{
				// Whole-vector write for the same 4, 13, 2 as the getters, with no count argument.
				RequestBuilder.WriteVector(4, 13, 2, FapiParameterType.ProductInput, agcoReserve);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetAgcoReserve(uint vectorID, AgcoReserveStep_1_5 agcoReserve)
			{
				// The element write repeats the count 2 used by the reads, so it names the same
				// vector length.
				RequestBuilder.WriteVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetBroadbandMpo(int program)
			{
				// This scalar is per program. The program argument follows the parameter type, and
				// the matching setter passes the same program before the value.
				RequestBuilder.ReadScalar(4, 3, 4, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetBroadbandMpo(BroadbandMpoStep_1_5 broadbandMpo, int program)
			{
				// The builder gets program before the value, the reverse of this method's
				// parameter order. Both reach the builder unchanged.
				RequestBuilder.WriteScalar(4, 3, 4, FapiParameterType.ClientInput, program, broadbandMpo);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetBroadbandMpoMode()
			{
				// Product-wide scalar with no program. GetMaximumPowerOutputEnabled also starts
				// with 4, 4. Only the third argument (2 versus 1) and the parameter type tell the
				// two apart.
				RequestBuilder.ReadScalar(4, 4, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetBroadbandMpoMode(BroadbandMpoModeStep_1_5 broadbandMpoMode)
			{
				// Writes the mode with the same 4, 4, 2 as the getter.
				RequestBuilder.WriteScalar(4, 4, 2, FapiParameterType.ProductInput, broadbandMpoMode);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetBroadbandMpoThreshold(int program)
			{
				// Read per program with 4, 3, 3, next to the 4, 3, 4 that BroadbandMpo uses. Like
				// the other ClientOutput values here, it has only a getter.
				RequestBuilder.ReadScalar(4, 3, 3, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetBypassMpoToMeasureSafetyLimiter()
			{
				// ClientInput scalar read without a program, although BroadbandMpo is also
				// ClientInput and is read per program. Whether a program is passed depends on the
				// ReadScalar overload called, not on the parameter type.
				RequestBuilder.ReadScalar(4, 14, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
			{
				// The YesNoStep value is passed as given. Using the same 4, 14, 1 as the getter
				// keeps both on one setting.
				RequestBuilder.WriteScalar(4, 14, 1, FapiParameterType.ClientInput, bypassMpoToMeasureSafetyLimiter);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpo(int program)
			{
				// Reads all 20 entries of the channel MPO vector for one program. The
				// low-frequency attenuation vectors use 48 instead.
				RequestBuilder.ReadVector(4, 5, 6, 20, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpo(uint vectorID, int program)
			{
				// For vectorID 5 and program 0 the builder receives 4, 5, 6, 5, 20, ClientInput,
				// 0.
				RequestBuilder.ReadVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpo(IEnumerable<ChannelMpoStep_1_5> channelMpo, int program)
			{
				// The whole-vector write passes program before the sequence and takes no count.
				// The element write below adds the count 20.
				RequestBuilder.WriteVector(4, 5, 6, FapiParameterType.ClientInput, program, channelMpo);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpo(uint vectorID, ChannelMpoStep_1_5 channelMpo, int program)
			{
				// After the three leading arguments come vectorID, the count 20, the parameter
				// type, program and the value, in that order.
				RequestBuilder.WriteVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program, channelMpo);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoBroadbandEffectEnable(int program)
			{
				// Per-program on/off flag read with 4, 19, 1.
				RequestBuilder.ReadScalar(4, 19, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoBroadbandEffectEnable(OnOffStep channelMpoBroadbandEffectEnable, int program)
			{
				// Program comes before the OnOffStep value, matching the order of the other
				// per-program writes.
				RequestBuilder.WriteScalar(4, 19, 1, FapiParameterType.ClientInput, program, channelMpoBroadbandEffectEnable);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLevelCcEnable()
			{
				// Product-wide flag read with no program. Its setter takes OnOffLowercaseStep, not
				// the OnOffStep used by the per-program flag above.
				RequestBuilder.ReadScalar(4, 1, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLevelCcEnable(OnOffLowercaseStep channelMpoLevelCcEnable)
			{
				// Same 4, 1, 1 as the getter. The value type is OnOffLowercaseStep.
				RequestBuilder.WriteScalar(4, 1, 1, FapiParameterType.ProductInput, channelMpoLevelCcEnable);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet1()
			{
				// The four open sets use second arguments 15, 16, 17 and 18 in order. All share 5
				// as the third argument and 48 entries.
				RequestBuilder.ReadVector(4, 15, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID)
			{
				// GetChannelMpoLowfreqAttenuationOpenSet1(7) passes 4, 15, 5, 7, 48, ProductInput.
				RequestBuilder.ReadVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet1(IEnumerable<ChannelMpoLowfreqAttenuationOpenSet1Step_1_5> channelMpoLowfreqAttenuationOpenSet1)
			{
				// Whole-vector write for open set 1, with no count and no program.
				RequestBuilder.WriteVector(4, 15, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID, ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 channelMpoLowfreqAttenuationOpenSet1)
			{
				// The element write uses the same count of 48 as the reads.
				RequestBuilder.WriteVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet2()
			{
				// Open set 2 differs from open set 1 only in its second argument, 16.
				RequestBuilder.ReadVector(4, 16, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet2(IEnumerable<ChannelMpoLowfreqAttenuationOpenSet2Step_1_5> channelMpoLowfreqAttenuationOpenSet2)
			{
				// Writes open set 2 with 4, 16, 5.
				RequestBuilder.WriteVector(4, 16, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID, ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 channelMpoLowfreqAttenuationOpenSet2)
			{
				RequestBuilder.WriteVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet3()
			{
				// Open set 3 uses 17 as its second argument.
				RequestBuilder.ReadVector(4, 17, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet3(IEnumerable<ChannelMpoLowfreqAttenuationOpenSet3Step_1_5> channelMpoLowfreqAttenuationOpenSet3)
			{
				// Writes open set 3 with 4, 17, 5.
				RequestBuilder.WriteVector(4, 17, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID, ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 channelMpoLowfreqAttenuationOpenSet3)
			{
				RequestBuilder.WriteVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet4()
			{
				// Open set 4 uses 18, the last in the run that starts at 15.
				RequestBuilder.ReadVector(4, 18, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 18, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet4(IEnumerable<ChannelMpoLowfreqAttenuationOpenSet4Step_1_5> channelMpoLowfreqAttenuationOpenSet4)
			{
				RequestBuilder.WriteVector(4, 18, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID, ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 channelMpoLowfreqAttenuationOpenSet4)
			{
				// Element write for open set 4 with the shared count of 48.
				RequestBuilder.WriteVectorElement(4, 18, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet1()
			{
				// The four non-open sets use second arguments 6 to 9, with the same 5 and 48 as
				// the open sets. Only the second argument separates Set1 from OpenSet1 (6 versus
				// 15).
				RequestBuilder.ReadVector(4, 6, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
			{
				// For vectorID 0 the builder receives 4, 6, 5, 0, 48, ProductInput.
				RequestBuilder.ReadVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<ChannelMpoLowfreqAttenuationSet1Step_1_5> channelMpoLowfreqAttenuationSet1)
			{
				RequestBuilder.WriteVector(4, 6, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, ChannelMpoLowfreqAttenuationSet1Step_1_5 channelMpoLowfreqAttenuationSet1)
			{
				RequestBuilder.WriteVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet2()
			{
				// Set 2 uses 7 as its second argument.
				RequestBuilder.ReadVector(4, 7, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<ChannelMpoLowfreqAttenuationSet2Step_1_5> channelMpoLowfreqAttenuationSet2)
			{
				RequestBuilder.WriteVector(4, 7, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, ChannelMpoLowfreqAttenuationSet2Step_1_5 channelMpoLowfreqAttenuationSet2)
			{
				RequestBuilder.WriteVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet3()
			{
				// Set 3 is read with 4, 8, 5, and GetChannelMpoThresholds uses 4, 8, 6. Only the
				// third argument and the parameter type keep the two requests apart.
				RequestBuilder.ReadVector(4, 8, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<ChannelMpoLowfreqAttenuationSet3Step_1_5> channelMpoLowfreqAttenuationSet3)
			{
				RequestBuilder.WriteVector(4, 8, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, ChannelMpoLowfreqAttenuationSet3Step_1_5 channelMpoLowfreqAttenuationSet3)
			{
				RequestBuilder.WriteVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet4()
			{
				// Set 4 uses 9, the last in the run that starts at 6.
				RequestBuilder.ReadVector(4, 9, 5, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<ChannelMpoLowfreqAttenuationSet4Step_1_5> channelMpoLowfreqAttenuationSet4)
			{
				RequestBuilder.WriteVector(4, 9, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, ChannelMpoLowfreqAttenuationSet4Step_1_5 channelMpoLowfreqAttenuationSet4)
			{
				RequestBuilder.WriteVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoOffset()
			{
				// Product-wide offset with no program. It shares the third argument 6 with
				// GetMaximumPowerOutputOffset, which reads 4, 6, 6 per program as ClientOutput.
				RequestBuilder.ReadScalar(4, 10, 6, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetChannelMpoOffset(ChannelMpoOffsetStep_1_5 channelMpoOffset)
			{
				// Writes the offset with the same 4, 10, 6 as the getter.
				RequestBuilder.WriteScalar(4, 10, 6, FapiParameterType.ProductInput, channelMpoOffset);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoThresholds(int program)
			{
				// Per-program read of 48 threshold entries. There is no matching write, as with
				// the other ClientOutput values.
				RequestBuilder.ReadVector(4, 8, 6, 48, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetChannelMpoThresholds(uint vectorID, int program)
			{
				// For vectorID 3 and program 1 the builder receives 4, 8, 6, 3, 48, ClientOutput,
				// 1.
				RequestBuilder.ReadVectorElement(4, 8, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetConfiguredAgcoReserve(int program)
			{
				// Per-program scalar read with 4, 12, 2. The AGCO low-frequency frequency vector
				// also starts with 4, 12, 2 but is a ProductInput vector.
				RequestBuilder.ReadScalar(4, 12, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetConfiguredMpoCrossoverFrequencies()
			{
				// ClientOutput vector of 48 entries read without a program argument.
				RequestBuilder.ReadVector(4, 2, 1, 48, FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
			{
				// The element read passes vectorID and the count 48 with no program, unlike the
				// per-program threshold reads.
				RequestBuilder.ReadVectorElement(4, 2, 1, vectorID, 48, FapiParameterType.ClientOutput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetLowFrequencySplitbandFilterFrequency(int program)
			{
				// Per-program ClientOutput scalar read with 4, 7, 2.
				RequestBuilder.ReadScalar(4, 7, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetLowFrequencyThreshold(int program)
			{
				// Per-program ClientOutput scalar read with 4, 9, 3.
				RequestBuilder.ReadScalar(4, 9, 3, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMaximumPowerOutputEnabled(int program)
			{
				// Read with 4, 4, 1. The parameter type and the third argument separate it from
				// the BroadbandMpoMode read.
				RequestBuilder.ReadScalar(4, 4, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMaximumPowerOutputLevelCompressionConceptEnabled(int program)
			{
				// Per-program flag read with 4, 5, 1. The channel MPO vector shares 4, 5 but uses
				// 6 as its third argument.
				RequestBuilder.ReadScalar(4, 5, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMaximumPowerOutputOffset(int program)
			{
				// Per-program read with 4, 6, 6.
				RequestBuilder.ReadScalar(4, 6, 6, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMpoThresholdsForSafetyLimiter(int program)
			{
				// Reads 48 entries per program, using 0 as the second argument.
				RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMpoThresholdsForSafetyLimiter(uint vectorID, int program)
			{
				// For vectorID 10 and program 2 the builder receives 4, 0, 6, 10, 48,
				// ClientOutput, 2.
				RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetMpoType()
			{
				// ClientInput scalar read without a program, using 4, 2, 2.
				RequestBuilder.ReadScalar(4, 2, 2, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 SetMpoType(MpoTypeStep_1_5 mpoType)
			{
				// Writes the MPO type with the same 4, 2, 2 and no program.
				RequestBuilder.WriteScalar(4, 2, 2, FapiParameterType.ClientInput, mpoType);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetPeakClippingEnabled(int program)
			{
				// Per-program flag read with 4, 10, 1. The product-wide channel MPO offset also
				// starts with 4, 10 but uses 6 as its third argument.
				RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <inheritdoc />
			public virtual MaximumPowerOutput.Communication_1_5 GetUsedNumberOfLogicalMpoChannels()
			{
				// Read with no program, using 4, 1, 5. The product-wide level flag starts with the
				// same 4, 1 but uses 1 as its third argument.
				RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
				return this;
			}
		}
	}
}
