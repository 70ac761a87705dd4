/*
 * Describes and addresses the parameters of FAPI module 4, named "MaximumPowerOutput", for service
 * version 2.1. Parameters_2_1 builds one FapiParameter per parameter in its static constructor.
 * Each one pairs a numeric address (module 4, an instance number and a FapiParameterType) with a
 * module name and parameter name. Communication_2_1 turns each getter or setter call into one
 * ReadScalar, WriteScalar, ReadVector, ReadVectorElement, WriteVector or WriteVectorElement call
 * on the IFapiRequestBuilder it receives in its constructor, adding a parameter number that the
 * descriptors do not carry. Every method returns the same instance, so callers can chain several
 * requests on one generator, and no parameter values come back from these methods themselves.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using System.Collections.Generic;

#pragma warning disable 0419

namespace FapiAccessLayer.ProductFapiService
{
   /// <summary>
    /// Module providing maximum power output settings.
    /// </summary>
   public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
   {
      /// <summary>
      /// Descriptions and the IDs for the individual FAPI parameters
      /// </summary>
      public static partial class Parameters_2_1
      {
         /// <summary>
         /// Runs once, before the first access to any static member of Parameters_2_1, so every
         /// descriptor is assigned before anything reads it and is then shared by all callers.
         /// Instance numbers repeat across parameter types. For example, instance 0 is
         /// AgcCompressionConcept as ClientInput and MpoThresholdsForSafetyLimiter as ClientOutput,
         /// so only the full module, instance and type triple identifies one parameter. Keep each
         /// triple here equal to the one passed by the matching Communication_2_1 methods, because
         /// the two are written out separately.
         /// </summary>
         static Parameters_2_1 ()
         {
            // ClientInput instance 0. Communication_2_1 reads and writes it per program as a
            // single scalar, under parameter number 2.
            AgcCompressionConcept = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:0,parameterType:FapiParameterType.ClientInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"AgcCompressionConcept"));
            // ClientOutput instance 4 shares its instance number with BroadbandMpoMode, which is
            // ProductInput, so only the type tells the two apart. Communication_2_1 offers only a
            // per-program read for it, under parameter number 1.
            AgcoEnabled = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:4,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"AgcoEnabled"));
            // ProductInput instance 12 is a 4-element vector addressed without a program. Its
            // requests use parameter number 2.
            AgcoLowfreqFrequency = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:12,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"AgcoLowfreqFrequency"));
            // ProductInput instance 11 is also a 4-element vector without a program, but its
            // requests use parameter number 3 rather than the 2 used by AgcoLowfreqFrequency.
            AgcoLowfreqThreshold = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:11,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"AgcoLowfreqThreshold"));
            // ProductInput instance 13 is a 2-element vector, the shortest vector accessed in this
            // module. Its requests use parameter number 2.
            AgcoReserve = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:13,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"AgcoReserve"));
            // ClientInput instance 3 is a per-program scalar with parameter number 4.
            // BroadbandMpoThreshold reuses instance 3 under the ClientOutput type.
            BroadbandMpo = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:3,parameterType:FapiParameterType.ClientInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"BroadbandMpo"));
            // ProductInput instance 4 is a scalar read and written without a program argument,
            // paired with parameter number 2 in its requests.
            BroadbandMpoMode = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:4,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"BroadbandMpoMode"));
            // ClientOutput instance 3 can be read per program under parameter number 3.
            // Communication_2_1 has no setter for it.
            BroadbandMpoThreshold = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:3,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"BroadbandMpoThreshold"));
            // ClientInput instance 1 is one of the two ClientInput or ClientOutput entries that
            // Communication_2_1 reads without a program; the other is
            // ConfiguredMpoCrossoverFrequencies. Its setter takes the general YesNoStep instead of
            // a step type specific to this module.
            BypassMpoToMeasureSafetyLimiter = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:1,parameterType:FapiParameterType.ClientInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"BypassMpoToMeasureSafetyLimiter"));
            // ClientInput instance 5 is a 20-element vector per program, using parameter number 6.
            // ConfiguredAgcoReserve reuses instance 5 under the ClientOutput type.
            ChannelMpo = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:5,parameterType:FapiParameterType.ClientInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpo"));
            // The four OpenSet descriptors take consecutive ProductInput instances 14 to 17 for
            // sets 1 to 4. Each is a 48-element vector that shares parameter number 5 with the
            // plain Set descriptors, so the instance alone selects the set.
            ChannelMpoLowfreqAttenuationOpenSet1 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:14,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationOpenSet1"));
            // OpenSet 2 sits at instance 15, one above OpenSet 1, with the same 48-element layout
            // and parameter number 5.
            ChannelMpoLowfreqAttenuationOpenSet2 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:15,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationOpenSet2"));
            // OpenSet 3 sits at instance 16.
            ChannelMpoLowfreqAttenuationOpenSet3 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:16,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationOpenSet3"));
            // OpenSet 4 sits at instance 17, the highest ProductInput instance in this module.
            ChannelMpoLowfreqAttenuationOpenSet4 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:17,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationOpenSet4"));
            // The plain Set1 to Set4 descriptors occupy ProductInput instances 6 to 9, so set n
            // sits at instance 5 + n (Set1 is 6, Set4 is 9). OpenSet n sits eight higher, at 13 +
            // n (OpenSet1 is 14). Set1's instance 6 is also used by MaximumPowerOutputOffset under
            // the ClientOutput type.
            ChannelMpoLowfreqAttenuationSet1 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:6,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationSet1"));
            // Set 2 is at instance 7. LowFrequencySplitbandFilterFrequency holds instance 7 as
            // ClientOutput.
            ChannelMpoLowfreqAttenuationSet2 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:7,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationSet2"));
            // Set 3 is at instance 8. ChannelMpoThresholds holds instance 8 as ClientOutput.
            ChannelMpoLowfreqAttenuationSet3 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:8,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationSet3"));
            // Set 4 is at instance 9. LowFrequencyThreshold holds instance 9 as ClientOutput.
            ChannelMpoLowfreqAttenuationSet4 = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:9,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoLowfreqAttenuationSet4"));
            // ProductInput instance 10 is a scalar without a program. Its requests use parameter
            // number 6, the same number as ChannelMpo, ChannelMpoThresholds and
            // MaximumPowerOutputOffset, which differ from it by instance or type.
            ChannelMpoOffset = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:10,parameterType:FapiParameterType.ProductInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoOffset"));
            // ClientOutput instance 8 is read per program as a 48-element vector, more than twice
            // the 20 elements of the ChannelMpo input.
            ChannelMpoThresholds = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:8,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ChannelMpoThresholds"));
            // ClientOutput instance 5 is a per-program scalar read under parameter number 2. There
            // is no setter for it, unlike the AgcoReserve vector at ProductInput 13.
            ConfiguredAgcoReserve = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:5,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ConfiguredAgcoReserve"));
            // ClientOutput instance 2 is a 48-element vector read without a program under
            // parameter number 1. MpoType shares instance 2 under the ClientInput type.
            ConfiguredMpoCrossoverFrequencies = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:2,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"ConfiguredMpoCrossoverFrequencies"));
            // ClientOutput instance 7 is a per-program scalar read under parameter number 2.
            LowFrequencySplitbandFilterFrequency = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:7,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"LowFrequencySplitbandFilterFrequency"));
            // ClientOutput instance 9 is a per-program scalar read under parameter number 3.
            LowFrequencyThreshold = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:9,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"LowFrequencyThreshold"));
            // ClientOutput instance 6 is a per-program scalar read under parameter number 6.
            MaximumPowerOutputOffset = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:6,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"MaximumPowerOutputOffset"));
            // ClientOutput instance 0 shares its instance number with AgcCompressionConcept, which
            // is ClientInput 0.
            MpoThresholdsForSafetyLimiter = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:0,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"MpoThresholdsForSafetyLimiter"));
            // ClientInput instance 2. Compare ConfiguredMpoCrossoverFrequencies at ClientOutput 2,
            // which differs only in type.
            MpoType = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:2,parameterType:FapiParameterType.ClientInput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"MpoType"));
            // ClientOutput instance 10. ChannelMpoOffset holds instance 10 under the ProductInput
            // type.
            PeakClippingEnabled = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:10,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"PeakClippingEnabled"));
            // ClientOutput instance 1, while BypassMpoToMeasureSafetyLimiter holds instance 1 as
            // ClientInput. With this entry the ClientOutput descriptors fill instances 0 through
            // 10 without gaps.
            UsedNumberOfLogicalMpoChannels = new FapiParameter (
                new NumericFapiParameterID(moduleId:4,instanceId:1,parameterType:FapiParameterType.ClientOutput),
                new NamedFapiParameterID(moduleName:"MaximumPowerOutput",parameterName:"UsedNumberOfLogicalMpoChannels"));
         }
      }

      /// <summary>
      /// Service 4 version 2.1, released
      /// </summary>
      [ImplementsService (Name = "MaximumPowerOutput", ID = 4, Version = "2.1", IsReleased = true)]
      public partial class Communication_2_1 : FapiRequestGenerator
      {
         /// <summary>
         /// Passes the builder to the FapiRequestGenerator base. Every method below calls it
         /// through the inherited RequestBuilder, so one generator's requests all go to the builder
         /// given here.
         /// </summary>
         public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcCompressionConcept"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetAgcCompressionConcept (int program)
         {
            // The getter and setter of one parameter use the same module, instance, parameter
            // number and type, here 4, 0, 2 and ClientInput. The descriptor carries no parameter
            // number, so 2u appears only in these two calls.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 0u, parameterID: 2u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcCompressionConcept"/><br/>
         /// Write 1 scalar element
         /// </summary>
         public virtual Communication_2_1 SetAgcCompressionConcept (
             AgcCompressionConceptStep_2_1 agcCompressionConcept, int program)
         {
            // Writes one step for one program to the same address the getter reads. The argument
            // is typed AgcCompressionConceptStep_2_1, so callers cannot pass a step meant for
            // another parameter.
            this.RequestBuilder.WriteScalar (moduleId: 4u, instanceId: 0u, parameterID: 2u, parameterType: FapiParameterType.ClientInput, program: program, step: agcCompressionConcept);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoEnabled"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetAgcoEnabled (int program)
         {
            // AgcoEnabled is ClientOutput, so this class only reads it, per program, at parameter
            // number 1.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 4u, parameterID: 1u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqFrequency"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoLowfreqFrequency ()
         {
            // Reads the whole 4-element vector in one request. Like every ProductInput access in
            // this class, it passes no program.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 12u, parameterID: 2u, length: 4u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqFrequency"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoLowfreqFrequency (uint vectorID)
         {
            // Reads one element chosen by vectorID, passing the vector length 4u with it. A single
            // uint argument here is an element index, whereas in GetChannelMpo a single argument
            // is the program number, so GetChannelMpo(2) reads all 20 elements of program 2.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 12u, parameterID: 2u, vectorID: vectorID, length: 4u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqFrequency"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoLowfreqFrequency (IEnumerable<AgcoLowfreqFrequencyStep_2_1> agcoLowfreqFrequency)
         {
            // WriteVector receives no length, so the number of elements written comes from the
            // sequence the caller supplies. The element overloads give 4u for this vector.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 12u, parameterID: 2u, parameterType: FapiParameterType.ProductInput, step: agcoLowfreqFrequency);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqFrequency"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoLowfreqFrequency (uint vectorID, AgcoLowfreqFrequencyStep_2_1 agcoLowfreqFrequency)
         {
            // Writes only the element at vectorID, so changing one value does not require sending
            // the whole vector. The 4u length matches the read overloads.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 12u, parameterID: 2u, vectorID: vectorID, length: 4u, parameterType: FapiParameterType.ProductInput, step: agcoLowfreqFrequency);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqThreshold"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoLowfreqThreshold ()
         {
            // Reads the full 4-element threshold vector. Its parameter number 3 is the only part
            // of the address, besides instance 11, that differs from the frequency vector's
            // requests.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 11u, parameterID: 3u, length: 4u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqThreshold"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoLowfreqThreshold (uint vectorID)
         {
            // Reads the single element at vectorID, using the same 4u length as the full read.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 11u, parameterID: 3u, vectorID: vectorID, length: 4u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqThreshold"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoLowfreqThreshold (IEnumerable<AgcoLowfreqThresholdStep_2_1> agcoLowfreqThreshold)
         {
            // The element count comes from the supplied sequence of AgcoLowfreqThresholdStep_2_1,
            // since no length is passed.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 11u, parameterID: 3u, parameterType: FapiParameterType.ProductInput, step: agcoLowfreqThreshold);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoLowfreqThreshold"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoLowfreqThreshold (uint vectorID, AgcoLowfreqThresholdStep_2_1 agcoLowfreqThreshold)
         {
            // Writes one element at vectorID, keeping the address of the read overloads.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 11u, parameterID: 3u, vectorID: vectorID, length: 4u, parameterType: FapiParameterType.ProductInput, step: agcoLowfreqThreshold);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoReserve"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoReserve ()
         {
            // Reads both elements of the reserve vector. The length is 2u, unlike the 4u of the
            // two AgcoLowfreq vectors.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 13u, parameterID: 2u, length: 2u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoReserve"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetAgcoReserve (uint vectorID)
         {
            // Reads one element and passes length 2u with the index.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 13u, parameterID: 2u, vectorID: vectorID, length: 2u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoReserve"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoReserve (IEnumerable<AgcoReserveStep_2_1> agcoReserve)
         {
            // The sequence decides how many reserve elements are written. The read side expects
            // two.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 13u, parameterID: 2u, parameterType: FapiParameterType.ProductInput, step: agcoReserve);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.AgcoReserve"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetAgcoReserve (uint vectorID, AgcoReserveStep_2_1 agcoReserve)
         {
            // Writes the element at vectorID with the same 2u length used by the reads.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 13u, parameterID: 2u, vectorID: vectorID, length: 2u, parameterType: FapiParameterType.ProductInput, step: agcoReserve);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BroadbandMpo"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetBroadbandMpo (int program)
         {
            // Reads the per-program scalar at ClientInput instance 3 under parameter number 4.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 3u, parameterID: 4u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BroadbandMpo"/><br/>
         /// Write 1 scalar element
         /// </summary>
         public virtual Communication_2_1 SetBroadbandMpo (
             BroadbandMpoStep_2_1 broadbandMpo, int program)
         {
            // Writes one BroadbandMpoStep_2_1 for one program to the address the getter reads.
            this.RequestBuilder.WriteScalar (moduleId: 4u, instanceId: 3u, parameterID: 4u, parameterType: FapiParameterType.ClientInput, program: program, step: broadbandMpo);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BroadbandMpoMode"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetBroadbandMpoMode ()
         {
            // Instance 4 here coincides with AgcoEnabled's. The ProductInput type selects this
            // parameter, and no program is sent.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 4u, parameterID: 2u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BroadbandMpoMode"/><br/>
         /// Write 1 scalar element
         /// </summary>
         public virtual Communication_2_1 SetBroadbandMpoMode (
             BroadbandMpoModeStep_2_1 broadbandMpoMode)
         {
            // Writes the single ProductInput scalar with no program, so the value is not tied to
            // one program number.
            this.RequestBuilder.WriteScalar (moduleId: 4u, instanceId: 4u, parameterID: 2u, parameterType: FapiParameterType.ProductInput, step: broadbandMpoMode);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BroadbandMpoThreshold"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetBroadbandMpoThreshold (int program)
         {
            // Uses the same instance 3 as BroadbandMpo but the ClientOutput type and parameter
            // number 3 instead of 4. Only a read exists for it.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 3u, parameterID: 3u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BypassMpoToMeasureSafetyLimiter"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetBypassMpoToMeasureSafetyLimiter ()
         {
            // Although ClientInput, this parameter is read without a program, unlike the other
            // ClientInput accessors in this class.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 1u, parameterID: 1u, parameterType: FapiParameterType.ClientInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.BypassMpoToMeasureSafetyLimiter"/><br/>
         /// Write 1 scalar element
         /// </summary>
         public virtual Communication_2_1 SetBypassMpoToMeasureSafetyLimiter (
             YesNoStep bypassMpoToMeasureSafetyLimiter)
         {
            // Writes a YesNoStep to ClientInput instance 1 at parameter number 1, again without a
            // program.
            this.RequestBuilder.WriteScalar (moduleId: 4u, instanceId: 1u, parameterID: 1u, parameterType: FapiParameterType.ClientInput, step: bypassMpoToMeasureSafetyLimiter);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpo"/><br/>
         /// Read 20 vector elements
         /// </summary>
         public virtual Communication_2_1 GetChannelMpo (int program)
         {
            // Reads all 20 elements for the given program in one request.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 5u, parameterID: 6u, length: 20u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpo"/><br/>
         /// Read 1 vector element
         /// </summary>
         public virtual Communication_2_1 GetChannelMpo (uint vectorID, int program)
         {
            // Argument order is the element index first, then the program. Swapping them still
            // compiles only when the first value fits a uint, so check the order at call sites.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 5u, parameterID: 6u, vectorID: vectorID, length: 20u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpo"/><br/>
         /// Write 20 vector elements
         /// </summary>
         public virtual Communication_2_1 SetChannelMpo (IEnumerable<ChannelMpoStep_2_1> channelMpo, int program)
         {
            // Writes a whole per-program vector. The element count is taken from the sequence,
            // while the element overloads use 20u.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 5u, parameterID: 6u, parameterType: FapiParameterType.ClientInput, program: program, step: channelMpo);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpo"/><br/>
         /// Write 1 vector element
         /// </summary>
         public virtual Communication_2_1 SetChannelMpo (uint vectorID, ChannelMpoStep_2_1 channelMpo, int program)
         {
            // Writes the element at vectorID for one program, sending length 20u with it.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 5u, parameterID: 6u, vectorID: vectorID, length: 20u, parameterType: FapiParameterType.ClientInput, program: program, step: channelMpo);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet1 ()
         {
            // Reads the whole 48-element OpenSet1 vector at instance 14. The eight attenuation
            // vectors differ only in instance number.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 14u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet1 (uint vectorID)
         {
            // Reads one OpenSet1 element, passing length 48u with the index.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 14u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet1 (IEnumerable<ChannelMpoLowfreqAttenuationOpenSet1Step_2_1> channelMpoLowfreqAttenuationOpenSet1)
         {
            // Writes OpenSet1 from the supplied sequence, whose length sets how many elements are
            // written.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 14u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet1);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet1 (uint vectorID, ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 channelMpoLowfreqAttenuationOpenSet1)
         {
            // Writes one OpenSet1 element at instance 14.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 14u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet1);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet2 ()
         {
            // Reads all 48 elements of OpenSet2 at instance 15.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 15u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet2 (uint vectorID)
         {
            // Reads one OpenSet2 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 15u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet2 (IEnumerable<ChannelMpoLowfreqAttenuationOpenSet2Step_2_1> channelMpoLowfreqAttenuationOpenSet2)
         {
            // Writes OpenSet2 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 15u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet2);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet2 (uint vectorID, ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 channelMpoLowfreqAttenuationOpenSet2)
         {
            // Writes one OpenSet2 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 15u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet2);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet3 ()
         {
            // Reads all 48 elements of OpenSet3 at instance 16.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 16u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet3 (uint vectorID)
         {
            // Reads one OpenSet3 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 16u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet3 (IEnumerable<ChannelMpoLowfreqAttenuationOpenSet3Step_2_1> channelMpoLowfreqAttenuationOpenSet3)
         {
            // Writes OpenSet3 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 16u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet3);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet3 (uint vectorID, ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 channelMpoLowfreqAttenuationOpenSet3)
         {
            // Writes one OpenSet3 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 16u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet3);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet4 ()
         {
            // Reads all 48 elements of OpenSet4 at instance 17.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 17u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet4 (uint vectorID)
         {
            // Reads one OpenSet4 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 17u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet4 (IEnumerable<ChannelMpoLowfreqAttenuationOpenSet4Step_2_1> channelMpoLowfreqAttenuationOpenSet4)
         {
            // Writes OpenSet4 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 17u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet4);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationOpenSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet4 (uint vectorID, ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 channelMpoLowfreqAttenuationOpenSet4)
         {
            // Writes one OpenSet4 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 17u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationOpenSet4);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet1 ()
         {
            // Reads all 48 elements of Set1 at instance 6, eight below OpenSet1's instance 14.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 6u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet1 (uint vectorID)
         {
            // Reads one Set1 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 6u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet1 (IEnumerable<ChannelMpoLowfreqAttenuationSet1Step_2_1> channelMpoLowfreqAttenuationSet1)
         {
            // Writes Set1 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 6u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet1);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet1"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet1 (uint vectorID, ChannelMpoLowfreqAttenuationSet1Step_2_1 channelMpoLowfreqAttenuationSet1)
         {
            // Writes one Set1 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 6u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet1);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet2 ()
         {
            // Reads all 48 elements of Set2 at instance 7.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 7u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet2 (uint vectorID)
         {
            // Reads one Set2 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 7u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet2 (IEnumerable<ChannelMpoLowfreqAttenuationSet2Step_2_1> channelMpoLowfreqAttenuationSet2)
         {
            // Writes Set2 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 7u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet2);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet2"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet2 (uint vectorID, ChannelMpoLowfreqAttenuationSet2Step_2_1 channelMpoLowfreqAttenuationSet2)
         {
            // Writes one Set2 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 7u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet2);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet3 ()
         {
            // Reads all 48 elements of Set3 at instance 8.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 8u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet3 (uint vectorID)
         {
            // Reads one Set3 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 8u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet3 (IEnumerable<ChannelMpoLowfreqAttenuationSet3Step_2_1> channelMpoLowfreqAttenuationSet3)
         {
            // Writes Set3 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 8u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet3);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet3"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet3 (uint vectorID, ChannelMpoLowfreqAttenuationSet3Step_2_1 channelMpoLowfreqAttenuationSet3)
         {
            // Writes one Set3 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 8u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet3);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet4 ()
         {
            // Reads all 48 elements of Set4 at instance 9.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 9u, parameterID: 5u, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet4 (uint vectorID)
         {
            // Reads one Set4 element.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 9u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet4 (IEnumerable<ChannelMpoLowfreqAttenuationSet4Step_2_1> channelMpoLowfreqAttenuationSet4)
         {
            // Writes Set4 from the supplied sequence.
            this.RequestBuilder.WriteVector (moduleId: 4u, instanceId: 9u, parameterID: 5u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet4);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoLowfreqAttenuationSet4"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet4 (uint vectorID, ChannelMpoLowfreqAttenuationSet4Step_2_1 channelMpoLowfreqAttenuationSet4)
         {
            // Writes one Set4 element at vectorID.
            this.RequestBuilder.WriteVectorElement (moduleId: 4u, instanceId: 9u, parameterID: 5u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ProductInput, step: channelMpoLowfreqAttenuationSet4);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoOffset"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoOffset ()
         {
            // Reads the ProductInput scalar at instance 10 under parameter number 6, without a
            // program.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 10u, parameterID: 6u, parameterType: FapiParameterType.ProductInput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoOffset"/><br/>
         /// Write 1 scalar element
         /// </summary>
         public virtual Communication_2_1 SetChannelMpoOffset (
             ChannelMpoOffsetStep_2_1 channelMpoOffset)
         {
            // Writes one ChannelMpoOffsetStep_2_1 to the address the getter reads.
            this.RequestBuilder.WriteScalar (moduleId: 4u, instanceId: 10u, parameterID: 6u, parameterType: FapiParameterType.ProductInput, step: channelMpoOffset);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoThresholds"/><br/>
         /// Read 48 vector elements
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoThresholds (int program)
         {
            // Reads 48 threshold elements for the given program, while the ChannelMpo input it
            // sits beside has 20 elements.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 8u, parameterID: 6u, length: 48u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ChannelMpoThresholds"/><br/>
         /// Read 1 vector element
         /// </summary>
         public virtual Communication_2_1 GetChannelMpoThresholds (uint vectorID, int program)
         {
            // Reads one threshold element for one program. The index comes first and the program
            // second, as in GetChannelMpo.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 8u, parameterID: 6u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ConfiguredAgcoReserve"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetConfiguredAgcoReserve (int program)
         {
            // Reads the per-program ClientOutput scalar at instance 5, parameter number 2.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 5u, parameterID: 2u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ConfiguredMpoCrossoverFrequencies"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetConfiguredMpoCrossoverFrequencies ()
         {
            // Reads the whole 48-element vector without a program. It is the only ClientOutput
            // vector here addressed that way.
            this.RequestBuilder.ReadVector (moduleId: 4u, instanceId: 2u, parameterID: 1u, length: 48u, parameterType: FapiParameterType.ClientOutput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.ConfiguredMpoCrossoverFrequencies"/><br/>
         /// Parameter is not indexed
         /// </summary>
         public virtual Communication_2_1 GetConfiguredMpoCrossoverFrequencies (uint vectorID)
         {
            // Reads one element of the crossover vector, passing length 48u with the index.
            this.RequestBuilder.ReadVectorElement (moduleId: 4u, instanceId: 2u, parameterID: 1u, vectorID: vectorID, length: 48u, parameterType: FapiParameterType.ClientOutput);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.LowFrequencySplitbandFilterFrequency"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetLowFrequencySplitbandFilterFrequency (int program)
         {
            // Reads the per-program ClientOutput scalar at instance 7, parameter number 2.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 7u, parameterID: 2u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.LowFrequencyThreshold"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetLowFrequencyThreshold (int program)
         {
            // Reads the per-program ClientOutput scalar at instance 9, parameter number 3.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 9u, parameterID: 3u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

         /// <summary>
         /// <see cref="Parameters_2_1.MaximumPowerOutputOffset"/><br/>
         /// Read 1 scalar element
         /// </summary>
         public virtual Communication_2_1 GetMaximumPowerOutputOffset (int program)
         {
            // Reads the per-program ClientOutput scalar at instance 6, parameter number 6.
            this.RequestBuilder.ReadScalar (moduleId: 4u, instanceId: 6u, parameterID: 6u, parameterType: FapiParameterType.ClientOutput, program: program);
            return this;
         }

      }
   }

}

#pragma warning restore 0419
