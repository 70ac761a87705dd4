/*
 * Builds read and write requests for version 4.0 of service 4, the MaximumPowerOutput service.
 * Parameters_4_0 holds one descriptor per parameter, each pairing a numeric ID (service, index,
 * parameter type) with a named ID (service name, parameter name). Communication_4_0 offers fluent
 * Get and Set methods that pass the same service and index numbers to the request builder it was
 * constructed with. Each method makes one ReadScalar, WriteScalar, ReadVector, WriteVector,
 * ReadVectorElement or WriteVectorElement call and returns its own instance, so several requests
 * can be chained on one builder. Vector parameters have both whole-vector and single-element
 * (vectorID) overloads. ProductInput parameters never take a program argument, most client-side
 * ones do, and the ClientOutput ones that have methods here have getters only.
 */
using System;
using System.Collections.Generic;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        #region Service versions

        public static partial class Parameters_4_0
        {
            /// <summary>
            /// Runs once, before the first access to any static member of Parameters_4_0, so every
            /// descriptor is assigned by the time a caller reads one. A parameter is identified by
            /// its index together with its FapiParameterType, not by the index alone. For example,
            /// index 3 is BroadbandMpoMode under ProductInput but BroadbandMpoThreshold under
            /// ClientOutput. The service number 4 in each numeric ID and the "MaximumPowerOutput"
            /// group string in each named ID match the ImplementsService attribute on
            /// Communication_4_0. Assignments run in name order, and each index comes only from its
            /// constructor arguments.
            /// </summary>
            static Parameters_4_0()
            {   
                // Index 4 under ClientOutput. Under ClientInput the same index belongs to
                // ChannelMpo, so only the type argument tells the two descriptors apart.
                // GetAgcoEnabled reads this same (4, 4, ClientOutput) triple.
                AgcoEnabled = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));
                // ProductInput index 11. The Communication_4_0 methods for this parameter use the
                // same index and type, so a change here has to be mirrored in all four of them.
                AgcoLowfreqFrequency = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqFrequency"));
                AgcoLowfreqThreshold = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqThreshold"));
                // Index 12 is the highest ProductInput index before the eight attenuation vectors.
                // The four OpenSet vectors follow at 13 to 16.
                AgcoReserve = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));
                // Index 2 under ClientInput. Index 2 under ClientOutput is
                // ConfiguredMpoCrossoverFrequencies, a separate parameter.
                BroadbandMpo = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));
                BroadbandMpoMode = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 3, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));
                BroadbandMpoThreshold = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));
                // Index 0 under ClientInput. Index 0 under ClientOutput is
                // MpoThresholdsForSafetyLimiter.
                BypassMpoToMeasureSafetyLimiter = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));
                ChannelMpo = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 4, FapiParameterType.ClientInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));
                // The OpenSet1 to OpenSet4 descriptors occupy consecutive ProductInput indices 13
                // to 16, and their Set1 to Set4 counterparts occupy 5 to 8.
                ChannelMpoLowfreqAttenuationOpenSet1 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet1"));
                ChannelMpoLowfreqAttenuationOpenSet2 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet2"));
                ChannelMpoLowfreqAttenuationOpenSet3 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet3"));
                ChannelMpoLowfreqAttenuationOpenSet4 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet4"));
                // Set1 to Set4 take ProductInput indices 5 to 8. Each of these indices is also
                // used under ClientOutput, by ConfiguredAgcoReserve, MaximumPowerOutputOffset,
                // LowFrequencySplitbandFilterFrequency and ChannelMpoThresholds respectively.
                ChannelMpoLowfreqAttenuationSet1 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 5, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));
                ChannelMpoLowfreqAttenuationSet2 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));
                ChannelMpoLowfreqAttenuationSet3 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));
                ChannelMpoLowfreqAttenuationSet4 = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));
                // ProductInput index 9. Index 9 under ClientOutput is LowFrequencyThreshold.
                ChannelMpoOffset = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));
                // ClientOutput index 8, the same index that ChannelMpoLowfreqAttenuationSet4 uses
                // under ProductInput.
                ChannelMpoThresholds = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));
                ConfiguredAgcoReserve = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));
                ConfiguredMpoCrossoverFrequencies = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));
                LowFrequencySplitbandFilterFrequency = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencySplitbandFilterFrequency"));
                LowFrequencyThreshold = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencyThreshold"));
                MaximumPowerOutputOffset = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));
                // ClientOutput index 0, which pairs by index with BypassMpoToMeasureSafetyLimiter
                // under ClientInput.
                MpoThresholdsForSafetyLimiter = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));
                // ClientInput index 1. Index 1 under ClientOutput is
                // UsedNumberOfLogicalMpoChannels.
                MpoType = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));
                // ClientOutput index 10, the same index that AgcoLowfreqThreshold uses under
                // ProductInput.
                PeakClippingEnabled = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));
                UsedNumberOfLogicalMpoChannels = 
                    new FapiParameter(
                        new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), 
                        new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
            }
        }

        #endregion
        #region Service APIs

        /// <summary>
        /// Create serialized requests to communication with service version 4.0.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "4.0", IsReleased = true)]
        public partial class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Holds no state of its own. The builder goes to FapiRequestGenerator, and every
            /// method in this class reaches it through RequestBuilder, so all requests made on one
            /// instance go to the builder given here.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads the scalar at (4, 4) under ClientOutput for the given program, which is passed
            /// unchanged as the last argument. The 1 before the type is the same value that the
            /// AgcoEnabled entry would need in any other call.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoEnabled(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    4,
                    1,
                    FapiParameterType.ClientOutput,
                    program
                    );
                // Returning the same instance lets calls chain, for example
                // GetAgcoEnabled(0).GetBroadbandMpo(0), with both requests going to the one
                // RequestBuilder.
                return this;
            }

            /// <summary>
            /// Whole-vector read of ProductInput index 11, with no program argument, as for every
            /// ProductInput parameter here. The 4 after the 2 is repeated, after vectorID, by both
            /// element overloads below, so the three calls stay in step only if these values change
            /// together.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoLowfreqFrequency()
            {
                RequestBuilder.ReadVector(
                    4,
                    11,
                    2,
                    4,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            /// <summary>
            /// Reads one element chosen by vectorID, which is placed between the 2 and the repeated
            /// 4. vectorID is unsigned, so a negative position cannot be passed. No upper bound is
            /// checked in this method.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoLowfreqFrequency(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    11,
                    2,
                    vectorID,
                    4,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            /// <summary>
            /// Writes the whole vector from the given steps. WriteVector receives no repeated 4,
            /// and this method passes the sequence on as given, with no check of its length or of
            /// null.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoLowfreqFrequency(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_4_0> agcoLowfreqFrequency)
            {
                RequestBuilder.WriteVector(
                    4,
                    11,
                    2,
                    FapiParameterType.ProductInput,
                    agcoLowfreqFrequency
                    );
                return this;
            }

            /// <summary>
            /// Writes one AgcoLowfreqFrequencyStep_4_0 at vectorID. It uses the same 4, 11, 2, 4
            /// and ProductInput arguments as the element read, with the value appended last.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoLowfreqFrequency(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_4_0 agcoLowfreqFrequency)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    11,
                    2,
                    vectorID,
                    4,
                    FapiParameterType.ProductInput,
                    agcoLowfreqFrequency
                    );
                return this;
            }

            /// <summary>
            /// Same pattern as AgcoLowfreqFrequency, but at ProductInput index 10 with 3 in place
            /// of 2. For every parameter in this class, the third argument is identical across all
            /// of that parameter's calls.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoLowfreqThreshold()
            {
                RequestBuilder.ReadVector(
                    4,
                    10,
                    3,
                    4,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoLowfreqThreshold(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    10,
                    3,
                    vectorID,
                    4,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoLowfreqThreshold(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_4_0> agcoLowfreqThreshold)
            {
                RequestBuilder.WriteVector(
                    4,
                    10,
                    3,
                    FapiParameterType.ProductInput,
                    agcoLowfreqThreshold
                    );
                return this;
            }

            /// <summary>
            /// The element write uses the same 4 after vectorID as GetAgcoLowfreqThreshold(uint),
            /// so a read and a write of one element address it identically.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoLowfreqThreshold(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_4_0 agcoLowfreqThreshold)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    10,
                    3,
                    vectorID,
                    4,
                    FapiParameterType.ProductInput,
                    agcoLowfreqThreshold
                    );
                return this;
            }

            /// <summary>
            /// ProductInput index 12. Here 2 is both the third argument and the value repeated in
            /// the element calls, whereas the two AgcoLowfreq vectors repeat 4.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoReserve()
            {
                RequestBuilder.ReadVector(
                    4,
                    12,
                    2,
                    2,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetAgcoReserve(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    12,
                    2,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            /// <summary>
            /// Whole-vector write, with no length check in this method, matching the other
            /// WriteVector callers.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoReserve(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_4_0> agcoReserve)
            {
                RequestBuilder.WriteVector(
                    4,
                    12,
                    2,
                    FapiParameterType.ProductInput,
                    agcoReserve
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetAgcoReserve(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_4_0 agcoReserve)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    12,
                    2,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    agcoReserve
                    );
                return this;
            }

            /// <summary>
            /// ClientInput scalar at index 2, read for one program. The third argument is 4, which
            /// SetBroadbandMpo repeats.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetBroadbandMpo(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    2,
                    4,
                    FapiParameterType.ClientInput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// The signature takes the value first and program second, but WriteScalar receives
            /// program before the value. The per-program SetChannelMpo overloads follow the same
            /// order.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetBroadbandMpo(FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_4_0 broadbandMpo, int program)
            {
                RequestBuilder.WriteScalar(
                    4,
                    2,
                    4,
                    FapiParameterType.ClientInput,
                    program,
                    broadbandMpo
                    );
                return this;
            }

            /// <summary>
            /// ProductInput scalar at index 3 with no program argument. It shares index 3 with
            /// BroadbandMpoThreshold, which is ClientOutput.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetBroadbandMpoMode()
            {
                RequestBuilder.ReadScalar(
                    4,
                    3,
                    2,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            /// <summary>
            /// Writes the mode with the same 4, 3, 2 and ProductInput arguments as
            /// GetBroadbandMpoMode, the value going last.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetBroadbandMpoMode(FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_4_0 broadbandMpoMode)
            {
                RequestBuilder.WriteScalar(
                    4,
                    3,
                    2,
                    FapiParameterType.ProductInput,
                    broadbandMpoMode
                    );
                return this;
            }

            /// <summary>
            /// Read-only per-program scalar at ClientOutput index 3. The third argument is 3, where
            /// BroadbandMpoMode at the same index uses 2.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetBroadbandMpoThreshold(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    3,
                    3,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// A ClientInput parameter that, unlike BroadbandMpo and ChannelMpo, takes no program,
            /// so ReadScalar gets only four arguments.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetBypassMpoToMeasureSafetyLimiter()
            {
                RequestBuilder.ReadScalar(
                    4,
                    0,
                    1,
                    FapiParameterType.ClientInput
                    );
                return this;
            }

            /// <summary>
            /// Takes the shared YesNoStep type instead of a service-specific _4_0 step, the only
            /// setter in this class that does. Its argument order otherwise matches
            /// SetBroadbandMpoMode.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
            {
                RequestBuilder.WriteScalar(
                    4,
                    0,
                    1,
                    FapiParameterType.ClientInput,
                    bypassMpoToMeasureSafetyLimiter
                    );
                return this;
            }

            /// <summary>
            /// Whole-vector read of ClientInput index 4 for one program. The repeated value is 20,
            /// where every other vector here uses 2, 4 or 48; both element overloads below pass 20
            /// as well.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpo(int program)
            {
                RequestBuilder.ReadVector(
                    4,
                    4,
                    6,
                    20,
                    FapiParameterType.ClientInput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// For a per-program element, program comes after the type, so vectorID, 20,
            /// ClientInput and program appear in that order.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpo(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    4,
                    6,
                    vectorID,
                    20,
                    FapiParameterType.ClientInput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Writes the whole per-program vector. program sits between the type and the sequence,
            /// and no 20 is passed.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpo(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_4_0> channelMpo, int program)
            {
                RequestBuilder.WriteVector(
                    4,
                    4,
                    6,
                    FapiParameterType.ClientInput,
                    program,
                    channelMpo
                    );
                return this;
            }

            /// <summary>
            /// The longest argument list in the class: vectorID, 20, type, program and then the
            /// value, mirroring GetChannelMpo(uint, int) with the value appended.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpo(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_4_0 channelMpo, int program)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    4,
                    6,
                    vectorID,
                    20,
                    FapiParameterType.ClientInput,
                    program,
                    channelMpo
                    );
                return this;
            }

            /// <summary>
            /// First of eight ProductInput vectors with the same shape. The four OpenSet parameters
            /// at indices 13 to 16 and the four Set parameters at 5 to 8 all pass 5 as the third
            /// argument and 48 in their element calls. They differ only in index and step type.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet1()
            {
                RequestBuilder.ReadVector(
                    4,
                    13,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    13,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            /// <summary>
            /// Each of the eight vectors takes its own step type, here
            /// ChannelMpoLowfreqAttenuationOpenSet1Step_4_0, so the compiler rejects a sequence
            /// typed for one set when it is passed to another set's setter.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_4_0> channelMpoLowfreqAttenuationOpenSet1)
            {
                RequestBuilder.WriteVector(
                    4,
                    13,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet1
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 channelMpoLowfreqAttenuationOpenSet1)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    13,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet1
                    );
                return this;
            }

            /// <summary>
            /// Index 14, following the OpenSet1 pattern with its own step type.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet2()
            {
                RequestBuilder.ReadVector(
                    4,
                    14,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    14,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_4_0> channelMpoLowfreqAttenuationOpenSet2)
            {
                RequestBuilder.WriteVector(
                    4,
                    14,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet2
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 channelMpoLowfreqAttenuationOpenSet2)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    14,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet2
                    );
                return this;
            }

            /// <summary>
            /// Index 15, following the OpenSet1 pattern.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet3()
            {
                RequestBuilder.ReadVector(
                    4,
                    15,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    15,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet3(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_4_0> channelMpoLowfreqAttenuationOpenSet3)
            {
                RequestBuilder.WriteVector(
                    4,
                    15,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet3
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 channelMpoLowfreqAttenuationOpenSet3)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    15,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet3
                    );
                return this;
            }

            /// <summary>
            /// Index 16, the last of the OpenSet vectors and the highest ProductInput index used
            /// here.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet4()
            {
                RequestBuilder.ReadVector(
                    4,
                    16,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    16,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet4(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_4_0> channelMpoLowfreqAttenuationOpenSet4)
            {
                RequestBuilder.WriteVector(
                    4,
                    16,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet4
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 channelMpoLowfreqAttenuationOpenSet4)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    16,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationOpenSet4
                    );
                return this;
            }

            /// <summary>
            /// Index 5 is ProductInput here but ClientOutput for ConfiguredAgcoReserve; only the
            /// type argument separates the two requests.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet1()
            {
                RequestBuilder.ReadVector(
                    4,
                    5,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    5,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_4_0> channelMpoLowfreqAttenuationSet1)
            {
                RequestBuilder.WriteVector(
                    4,
                    5,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet1
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_4_0 channelMpoLowfreqAttenuationSet1)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    5,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet1
                    );
                return this;
            }

            /// <summary>
            /// Index 6 is shared with MaximumPowerOutputOffset under ClientOutput.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet2()
            {
                RequestBuilder.ReadVector(
                    4,
                    6,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    6,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_4_0> channelMpoLowfreqAttenuationSet2)
            {
                RequestBuilder.WriteVector(
                    4,
                    6,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet2
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_4_0 channelMpoLowfreqAttenuationSet2)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    6,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet2
                    );
                return this;
            }

            /// <summary>
            /// Index 7 is shared with LowFrequencySplitbandFilterFrequency under ClientOutput.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet3()
            {
                RequestBuilder.ReadVector(
                    4,
                    7,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    7,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_4_0> channelMpoLowfreqAttenuationSet3)
            {
                RequestBuilder.WriteVector(
                    4,
                    7,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet3
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_4_0 channelMpoLowfreqAttenuationSet3)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    7,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet3
                    );
                return this;
            }

            /// <summary>
            /// Index 8 is shared with ChannelMpoThresholds under ClientOutput, which repeats 48 as
            /// well but takes a program.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet4()
            {
                RequestBuilder.ReadVector(
                    4,
                    8,
                    5,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    8,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_4_0> channelMpoLowfreqAttenuationSet4)
            {
                RequestBuilder.WriteVector(
                    4,
                    8,
                    5,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet4
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_4_0 channelMpoLowfreqAttenuationSet4)
            {
                RequestBuilder.WriteVectorElement(
                    4,
                    8,
                    5,
                    vectorID,
                    48,
                    FapiParameterType.ProductInput,
                    channelMpoLowfreqAttenuationSet4
                    );
                return this;
            }

            /// <summary>
            /// ProductInput scalar at index 9 with 6 as the third argument, the same value used by
            /// the ChannelMpo and threshold calls.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoOffset()
            {
                RequestBuilder.ReadScalar(
                    4,
                    9,
                    6,
                    FapiParameterType.ProductInput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetChannelMpoOffset(FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_4_0 channelMpoOffset)
            {
                RequestBuilder.WriteScalar(
                    4,
                    9,
                    6,
                    FapiParameterType.ProductInput,
                    channelMpoOffset
                    );
                return this;
            }

            /// <summary>
            /// Read-only per-program vector at ClientOutput index 8, repeating 48 like the
            /// attenuation vectors.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoThresholds(int program)
            {
                RequestBuilder.ReadVector(
                    4,
                    8,
                    6,
                    48,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Element read with program last, in the same layout as GetChannelMpo(uint, int).
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetChannelMpoThresholds(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    8,
                    6,
                    vectorID,
                    48,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Read-only per-program scalar at ClientOutput index 5. It is a separate parameter
            /// from the ProductInput AgcoReserve vector at index 12.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetConfiguredAgcoReserve(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    5,
                    2,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// The only ClientOutput read in this class without a program argument, both here for
            /// the whole vector and below for one element.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetConfiguredMpoCrossoverFrequencies()
            {
                RequestBuilder.ReadVector(
                    4,
                    2,
                    1,
                    48,
                    FapiParameterType.ClientOutput
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    2,
                    1,
                    vectorID,
                    48,
                    FapiParameterType.ClientOutput
                    );
                return this;
            }

            /// <summary>
            /// Per-program scalar read at ClientOutput index 7, with 2 as the third argument.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetLowFrequencySplitbandFilterFrequency(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    7,
                    2,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Per-program scalar read at ClientOutput index 9, with 3 as the third argument.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetLowFrequencyThreshold(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    9,
                    3,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Per-program scalar read at ClientOutput index 6, with 6 as the third argument.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetMaximumPowerOutputOffset(int program)
            {
                RequestBuilder.ReadScalar(
                    4,
                    6,
                    6,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// Per-program vector at ClientOutput index 0, which repeats 48 in both overloads.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetMpoThresholdsForSafetyLimiter(int program)
            {
                RequestBuilder.ReadVector(
                    4,
                    0,
                    6,
                    48,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetMpoThresholdsForSafetyLimiter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(
                    4,
                    0,
                    6,
                    vectorID,
                    48,
                    FapiParameterType.ClientOutput,
                    program
                    );
                return this;
            }

            /// <summary>
            /// ClientInput scalar at index 1 with no program argument. Index 1 under ClientOutput
            /// is UsedNumberOfLogicalMpoChannels.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 GetMpoType()
            {
                RequestBuilder.ReadScalar(
                    4,
                    1,
                    1,
                    FapiParameterType.ClientInput
                    );
                return this;
            }

            /// <summary>
            /// Writes the MpoTypeStep_4_0 value with the same 4, 1, 1 and ClientInput arguments
            /// that GetMpoType reads.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.MaximumPowerOutput.Communication_4_0 SetMpoType(FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_4_0 mpoType)
            {
                RequestBuilder.WriteScalar(
                    4,
                    1,
                    1,
                    FapiParameterType.ClientInput,
                    mpoType
                    );
                return this;
            }

        }

        #endregion
    }
}
