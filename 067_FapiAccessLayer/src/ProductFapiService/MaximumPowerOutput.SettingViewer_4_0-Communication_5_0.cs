/*
 * Describes versions 4.0 and 5.0 of the MaximumPowerOutput FAPI service. Every parameter here is
 * addressed by service number 4, a parameter number and a FapiParameterType. The Communication
 * classes turn each Get or Set call into a ReadScalar, ReadVector, WriteScalar or similar call on
 * the inherited RequestBuilder, then return the same instance so several calls can be chained onto
 * one builder. SettingViewer_4_0 builds read-only accessors over one FapiRequest, each bound to a
 * numeric ID and to a step table or number format, and Parameters_5_0 pairs each numeric ID with a
 * named ID. Numeric IDs shift between versions (AgcoReserve is ProductInput 12 in the 4.0 viewer
 * but 10 in 5.0), so IDs must come from the class for the version in use.
 */
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Implements the FAPI service "MaximumPowerOutput"
    /// </summary>
    public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        /// <summary>
        /// Implements a communication class that provides methods to read and write FAPI parameters of the service "MaximumPowerOutput"
        /// </summary>
        public partial class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Gets the value of the parameter "MaximumPowerOutput.PeakClippingEnabled". Program dependent.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_4_0 GetPeakClippingEnabled(int program)
            {
                // Reads PeakClippingEnabled for one program from ClientOutput 10 of service 4, the
                // same ID the 4.0 viewer binds to PeakClippingEnabled. Parameters_5_0 puts that
                // name at ClientOutput 8 and gives ClientOutput 10 no entry, so this ID is
                // specific to 4.0. The program index is forwarded as the last argument without any
                // range check in this method.
                RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
                // Returning this lets a caller chain reads, e.g.
                // GetPeakClippingEnabled(0).GetUsedNumberOfLogicalMpoChannels(), so both calls go
                // to the same RequestBuilder.
                return this;
            }

            /// <summary>
            /// Gets the value of the parameter "MaximumPowerOutput.UsedNumberOfLogicalMpoChannels".
            /// </summary>
            public virtual MaximumPowerOutput.Communication_4_0 GetUsedNumberOfLogicalMpoChannels()
            {
                // Not program dependent, so the program argument is omitted. The third argument,
                // 5, equals the width in the ufix<5,0> format that SettingViewer_4_0 uses for this
                // same ClientOutput 1 parameter, so the two describe one value and should change
                // together.
                RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
                // Same chaining return as the other Get methods.
                return this;
            }
        }

        /// <summary>
        /// Implements a setting viewer class that provides readonly access to all FAPI parameters of the service "MaximumPowerOutput"
        /// </summary>
        [ImplementsService(
            Name = "MaximumPowerOutput",
            ID = 4,
            Version = "4.0",
            IsReleased = true)]
        public partial class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but passes it to the base constructor second, after
            /// fapiRequest. Every accessor built below wraps this single fapiRequest, so all
            /// properties of one viewer share the same request object.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // AgcoEnabled here and ChannelMpo further down both use parameter number 4; only
                // ClientOutput versus ClientInput tells them apart, so the FapiParameterType is
                // part of the identity and must be copied with the number. Step-based accessors
                // get the Steps table of their step type plus unknownStepCallback.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Vector parameters get a StepVector accessor so each element is interpreted
                // through AgcoLowfreqFrequencyStep_4_0.Steps. These ProductInput vectors take no
                // program dimension.
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), AgcoLowfreqFrequencyStep_4_0.Steps), unknownStepCallback);
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), AgcoLowfreqThresholdStep_4_0.Steps), unknownStepCallback);
                // AgcoReserve is ProductInput 12 here, whereas Communication_5_0 and
                // Parameters_5_0 use ProductInput 10 for the same name.
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), AgcoReserveStep_4_0.Steps), unknownStepCallback);
                // Program-dependent accessors match the parameters the Communication classes read
                // with a program argument; BroadbandMpo stays at ClientInput 2 in 5.0, where
                // GetBroadbandMpo and SetBroadbandMpo pass a program index.
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), BroadbandMpoStep_4_0.Steps), unknownStepCallback);
                // BroadbandMpoMode is ProductInput 3 here but ProductInput 9 in Parameters_5_0 and
                // in Communication_5_0.GetBroadbandMpoMode, so a 4.0 viewer and a 5.0
                // communication object name different numbers for it.
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ProductInput), BroadbandMpoModeStep_4_0.Steps), unknownStepCallback);
                // ClientOutput 3 carries BroadbandMpoThreshold in both 4.0 and 5.0.
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoThresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), BroadbandMpoThresholdStep_4_0.Steps), unknownStepCallback);
                // YesNoStep and OnOffLowercaseStep carry no version suffix, unlike the _4_0 step
                // types, so their tables are shared rather than specific to this service version.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Combines program dependence with a vector of ChannelMpoStep_4_0 steps at
                // ClientInput 4; in Parameters_5_0 ChannelMpo moves to ClientInput 3.
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientInput), ChannelMpoStep_4_0.Steps), unknownStepCallback);
                // The four OpenSet parameters sit at ProductInput 13 to 16 and the four plain Set
                // parameters at 5 to 8; Parameters_5_0 places OpenSet1 to OpenSet4 at 11 to 14 and
                // Set1 to Set4 at 4 to 7.
                ChannelMpoLowfreqAttenuationOpenSet1 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet1Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet1Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet2 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet2Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet2Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet3 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet3Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet3Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet4 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet4Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet4Step_4_0.Steps), unknownStepCallback);
                // Set1 to Set4 each use their own step type, so their step tables can differ even
                // though the parameters are numbered consecutively.
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet1Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet1Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet2Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet2Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet3Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet3Step_4_0.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet4Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet4Step_4_0.Steps), unknownStepCallback);
                // ChannelMpoOffset is a single step value, neither a vector nor per program; in
                // Parameters_5_0 it is ProductInput 8.
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<ChannelMpoOffsetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), ChannelMpoOffsetStep_4_0.Steps), unknownStepCallback);
                // ClientOutput 8 is ChannelMpoThresholds here but PeakClippingEnabled in
                // Parameters_5_0, where ChannelMpoThresholds moves to ClientOutput 7.
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoThresholdsStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), ChannelMpoThresholdsStep_4_0.Steps), unknownStepCallback);
                // ConfiguredAgcoReserve keeps ClientOutput 5 in both versions.
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<ConfiguredAgcoReserveStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), ConfiguredAgcoReserveStep_4_0.Steps), unknownStepCallback);
                // Number accessors take a FormatParameter instead of a step table and are built
                // without unknownStepCallback, which only the step-based accessors receive.
                // ufix<1,0> is the format given for this crossover-frequency vector; it shares
                // number 2 with BroadbandMpo and differs by being ClientOutput.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
                // LowFrequencySplitbandFilterFrequency (ClientOutput 7) is a per-program step
                // value; Parameters_5_0 lists no parameter of this name.
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<LowFrequencySplitbandFilterFrequencyStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), LowFrequencySplitbandFilterFrequencyStep_4_0.Steps), unknownStepCallback);
                // LowFrequencyThreshold (ClientOutput 9) is likewise per program and has no entry
                // in Parameters_5_0.
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<LowFrequencyThresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), LowFrequencyThresholdStep_4_0.Steps), unknownStepCallback);
                // MaximumPowerOutputOffset keeps ClientOutput 6 in 5.0.
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutputOffsetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), MaximumPowerOutputOffsetStep_4_0.Steps), unknownStepCallback);
                // MpoThresholdsForSafetyLimiter (ClientOutput 0) and
                // BypassMpoToMeasureSafetyLimiter (ClientInput 0) share number 0 and differ only
                // by parameter type.
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<MpoThresholdsForSafetyLimiterStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), MpoThresholdsForSafetyLimiterStep_4_0.Steps), unknownStepCallback);
                // MpoType is a single ClientInput 1 step value with no program argument, numbered
                // the same in Parameters_5_0.
                MpoType = new ReadOnlyStepParameterAccessor<MpoTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), MpoTypeStep_4_0.Steps), unknownStepCallback);
                // Same ClientOutput 10 ID that Communication_4_0.GetPeakClippingEnabled reads, so
                // that request and this accessor refer to one parameter.
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Decoded as a plain number through ufix<5,0> rather than through steps;
                // ClientOutput 1 is the ID Communication_4_0.GetUsedNumberOfLogicalMpoChannels
                // reads and is unchanged in Parameters_5_0.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
            }
            /// <summary>
            /// Properties are get-only and assigned once in the constructor, so a viewer stays
            /// bound to the FapiRequest it was built with; being virtual, individual accessors can
            /// be overridden in a derived class.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_4_0> AgcoLowfreqFrequency { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_4_0> AgcoLowfreqThreshold { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_4_0> AgcoReserve { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoStep_4_0> BroadbandMpo { get; }
            /// <summary>
            /// Plain step accessor: one value, no vector and no program index.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_4_0> BroadbandMpoMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoThresholdStep_4_0> BroadbandMpoThreshold { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }
            /// <summary>
            /// Vector accessor that also takes a program, the only accessor kind here combining
            /// both.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoStep_4_0> ChannelMpo { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet1Step_4_0> ChannelMpoLowfreqAttenuationOpenSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet2Step_4_0> ChannelMpoLowfreqAttenuationOpenSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet3Step_4_0> ChannelMpoLowfreqAttenuationOpenSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet4Step_4_0> ChannelMpoLowfreqAttenuationOpenSet4 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet1Step_4_0> ChannelMpoLowfreqAttenuationSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet2Step_4_0> ChannelMpoLowfreqAttenuationSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet3Step_4_0> ChannelMpoLowfreqAttenuationSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet4Step_4_0> ChannelMpoLowfreqAttenuationSet4 { get; }
            public virtual ReadOnlyStepParameterAccessor<ChannelMpoOffsetStep_4_0> ChannelMpoOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoThresholdsStep_4_0> ChannelMpoThresholds { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ConfiguredAgcoReserveStep_4_0> ConfiguredAgcoReserve { get; }
            /// <summary>
            /// Number vector without a step type; its values come through the ufix&lt;1,0&gt;
            /// format set in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencySplitbandFilterFrequencyStep_4_0> LowFrequencySplitbandFilterFrequency { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencyThresholdStep_4_0> LowFrequencyThreshold { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutputOffsetStep_4_0> MaximumPowerOutputOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<MpoThresholdsForSafetyLimiterStep_4_0> MpoThresholdsForSafetyLimiter { get; }
            public virtual ReadOnlyStepParameterAccessor<MpoTypeStep_4_0> MpoType { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }
            /// <summary>
            /// Plain number accessor, paired with GetUsedNumberOfLogicalMpoChannels in
            /// Communication_4_0.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
        }



        /// <summary>
        /// Provides the parameters of the FAPI service "MaximumPowerOutput".
        /// </summary>
        public static class Parameters_5_0
        {
            /// <summary>
            /// The Parameter "MaximumPowerOutput.AgcoEnabled"
            /// </summary>
            public static readonly FapiParameter AgcoEnabled = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.AgcoReserve"
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.BroadbandMpo"
            /// </summary>
            public static readonly FapiParameter BroadbandMpo = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.BroadbandMpoMode"
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.BroadbandMpoThreshold"
            /// </summary>
            public static readonly FapiParameter BroadbandMpoThreshold = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.BypassMpoToMeasureSafetyLimiter"
            /// </summary>
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpo"
            /// </summary>
            public static readonly FapiParameter ChannelMpo = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet1"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet2"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new FapiParameter(new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet3"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new FapiParameter(new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet4"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4"
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoOffset"
            /// </summary>
            public static readonly FapiParameter ChannelMpoOffset = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ChannelMpoThresholds"
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ConfiguredAgcoReserve"
            /// </summary>
            public static readonly FapiParameter ConfiguredAgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.ConfiguredMpoCrossoverFrequencies"
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.MaximumPowerOutputOffset"
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputOffset = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.MpoThresholdsForSafetyLimiter"
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.MpoType"
            /// </summary>
            public static readonly FapiParameter MpoType = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.PeakClippingEnabled"
            /// </summary>
            public static readonly FapiParameter PeakClippingEnabled = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));
            
            /// <summary>
            /// The Parameter "MaximumPowerOutput.UsedNumberOfLogicalMpoChannels"
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
        }

        /// <summary>
        /// Implements a communication class that provides methods to read and write FAPI parameters of the service "MaximumPowerOutput"
        /// </summary>
        [ImplementsService(
            Name = "MaximumPowerOutput",
            ID = 4,
            Version = "5.0",
            IsReleased = false)]
        public partial class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Creates new MaximumPowerOutput.Communication_5_0
            /// </summary>
            /// <param name= "fapiRequestBuilder">
            ///     The fapi request builder used by this communication object.
            /// </param>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }
            
            /// <summary>
            /// Gets the value of the parameter "MaximumPowerOutput.AgcoEnabled". Program dependent.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 GetAgcoEnabled(int program)
            {
                // AgcoEnabled keeps ClientOutput 4 from 4.0, matching Parameters_5_0.AgcoEnabled;
                // the program index is passed last, unchecked, exactly as in the 4.0
                // program-dependent read.
                RequestBuilder.ReadScalar(4, 4, 1, FapiParameterType.ClientOutput, program);
                // Returns this so calls chain on one RequestBuilder.
                return this;
            }

            /// <summary>
            /// Reads the vector "MaximumPowerOutput.AgcoReserve"
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 GetAgcoReserve()
            {
                // Whole-vector read of ProductInput 10, the ID Parameters_5_0 gives AgcoReserve.
                // The arguments 4, 10 and 2 recur in every AgcoReserve overload below, and the
                // trailing 2 recurs in both element calls; all four must keep the same numbers so
                // reads and writes target one parameter.
                RequestBuilder.ReadVector(4, 10, 2, 2, FapiParameterType.ProductInput);
                // Chaining return, shared by all overloads of AgcoReserve.
                return this;
            }

            /// <summary>
            /// Reads selected elements of the vector "MaximumPowerOutput.AgcoReserve"
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 GetAgcoReserve(uint vectorID)
            {
                // Element read: vectorID is a uint, so negative indexes cannot be passed, and it
                // sits between the leading 4, 10, 2 and the trailing 2. No check against the
                // vector length happens in this method.
                RequestBuilder.ReadVectorElement(4, 10, 2, vectorID, 2, FapiParameterType.ProductInput);
                // Chaining return; overloading GetAgcoReserve by argument keeps whole and
                // single-element reads under one name.
                return this;
            }

            /// <summary>
            /// Sets the vector "MaximumPowerOutput.AgcoReserve".
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 SetAgcoReserve(IEnumerable<AgcoReserveStep_5_0> agcoReserve)
            {
                // Writes the whole vector from the agcoReserve sequence; unlike ReadVector,
                // WriteVector takes the values where ReadVector has its second 2.
                RequestBuilder.WriteVector(4, 10, 2, FapiParameterType.ProductInput, agcoReserve);
                // Chaining return, so a write can be followed by a read of the same vector on one
                // builder, e.g. SetAgcoReserve(values).GetAgcoReserve().
                return this;
            }

            /// <summary>
            /// Sets selected elements of the vector "MaximumPowerOutput.AgcoReserve".
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 SetAgcoReserve(uint vectorID, AgcoReserveStep_5_0 agcoReserve)
            {
                // Writes one element at vectorID, using the same argument layout as the element
                // read with the step value appended; the uint-plus-single-step signature
                // distinguishes it from the IEnumerable overload.
                RequestBuilder.WriteVectorElement(4, 10, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
                // Chaining return.
                return this;
            }

            /// <summary>
            /// Gets the value of the parameter "MaximumPowerOutput.BroadbandMpo". Program dependent.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 GetBroadbandMpo(int program)
            {
                // BroadbandMpo stays at ClientInput 2 as in 4.0; the 4 here must match the 4 in
                // SetBroadbandMpo so reads and writes use the same arguments.
                RequestBuilder.ReadScalar(4, 2, 4, FapiParameterType.ClientInput, program);
                // Chaining return.
                return this;
            }

            /// <summary>
            /// Sets the value of the parameter "MaximumPowerOutput.BroadbandMpo". Program dependent.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 SetBroadbandMpo(BroadbandMpoStep_5_0 broadbandMpo, int program)
            {
                // The method takes (value, program) but WriteScalar receives program before value;
                // new program-dependent setters need the same reordering.
                RequestBuilder.WriteScalar(4, 2, 4, FapiParameterType.ClientInput, program, broadbandMpo);
                // Chaining return, allowing e.g. SetBroadbandMpo(step, 0).GetBroadbandMpo(0) to
                // write and then read back through one builder.
                return this;
            }

            /// <summary>
            /// Gets the value of the parameter "MaximumPowerOutput.BroadbandMpoMode".
            /// </summary>
            public virtual MaximumPowerOutput.Communication_5_0 GetBroadbandMpoMode()
            {
                // No program argument because BroadbandMpoMode is not program dependent;
                // ProductInput 9 matches Parameters_5_0 but not ProductInput 3 used by the 4.0
                // viewer.
                RequestBuilder.ReadScalar(4, 9, 2, FapiParameterType.ProductInput);
                // Chaining return; e.g. GetAgcoEnabled(0).GetBroadbandMpoMode() issues both reads
                // on the same RequestBuilder.
                return this;
            }
        }
    }

}
