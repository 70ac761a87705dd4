/*
 * Maps the MaximumPowerOutput service, whose service ID is 4, onto typed accessors and request
 * calls. SettingViewer_1_3 wraps a FapiRequest that already holds an answer. For each parameter it
 * builds one read-only accessor, keyed by the service ID, a parameter index and a
 * FapiParameterType, and decoded through either a step table or a numeric format. Parameters_1_5
 * pairs the same numeric keys with service-and-name identifiers. Communication_1_5 works in the
 * other direction: its Get and Set methods hand reads and writes to the shared RequestBuilder and
 * return the generator itself, so calls can be chained.
 */
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        //
        // Summary:
        //     Provides a typed viewer to analyze the setting object that represents the answer
        //     for a Fitting.MaximumPowerOutput.Communication_1_3 request.
        //
        // Remarks:
        //     The Fitting.MaximumPowerOutput.DeviceParameterSets.AgcCompressionConceptStep_1_3
        //     parameter is only available for specially individualized devices.
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4u, Version = "1.3", IsReleased = true)]
        public  class SettingViewer_1_3 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but passes it to the base second, so the argument order
            /// differs from that of FapiSettingViewer. Every accessor is created here from the same
            /// fapiRequest and stored in a getter-only property. A viewer therefore stays bound to
            /// one answer for its whole lifetime and cannot be pointed at another request.
            /// </summary>
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest,unknownStepCallback)
            {
                // Every step accessor is built in the same way. A FapiRequestParameterAccessor
                // locates the value in fapiRequest by NumericFapiParameterID(service 4, index,
                // type) and carries the step type's Steps table, cast to Steps. The outer wrapper
                // is typed by that step type and also receives unknownStepCallback. The
                // ProgramDependent wrappers are used for the parameters whose Communication_1_5
                // reads take a program argument, as GetAgcCompressionConcept does for this one.
                AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3.Steps), unknownStepCallback);
                // Index 11 is used twice in this service: here as ClientOutput, and two lines
                // below as ProductInput for AgcoLowfreqThreshold. The FapiParameterType is
                // therefore part of the key. Changing only the index, or only the type, can
                // quietly point an accessor at a different parameter and decode it with the wrong
                // step table.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 11u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // A vector accessor reads a whole array from one parameter ID. The two
                // GetAgcoLowfreqFrequency overloads in Communication_1_5 use this same key (12,
                // ProductInput) to request either all elements or one zero-based element.
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 12u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3.Steps), unknownStepCallback);
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 11u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3.Steps), unknownStepCallback);
                // AgcoReserve is the only parameter at index 13. ConfiguredAgcoReserve further
                // down reads a related ClientOutput value at index 12 through a program-dependent
                // scalar accessor rather than a plain vector, so the two are decoded with
                // different accessor shapes.
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 13u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3.Steps), unknownStepCallback);
                // BroadbandMpo (3, ClientInput) and BroadbandMpoThreshold (3, ClientOutput) share
                // an index and differ only in type. The same holds for every index from 0 to 12 in
                // this viewer. For example, index 6 is ChannelMpoLowfreqAttenuationSet1 as
                // ProductInput and MaximumPowerOutputOffset as ClientOutput.
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3.Steps), unknownStepCallback);
                // In this viewer, every ProductInput parameter uses an accessor without
                // ProgramDependent. Likewise, GetAgcoLowfreqFrequency, the ProductInput read in
                // Communication_1_5, takes no program argument.
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 4u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3.Steps), unknownStepCallback);
                // This is the ClientOutput counterpart of BroadbandMpo at the same index 3. Both
                // use program-dependent scalar accessors, each with its own step table, and each
                // is read independently from the same answer.
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3.Steps), unknownStepCallback);
                // This uses the generic YesNoStep table instead of a MaximumPowerOutput-specific
                // step type. Apart from MpoType, it is the only ClientInput parameter here that is
                // read through a non-program-dependent accessor.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 14u, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ChannelMpo combines the vector and program-dependent forms. Step values in this
                // viewer therefore take one of four accessor shapes: plain, vector,
                // program-dependent, and program-dependent vector.
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3.Steps), unknownStepCallback);
                // This uses the same OnOffLowercaseStep table as AgcoEnabled but without
                // ProgramDependent, which matches the rule that ProductInput parameters use plain
                // accessors.
                ChannelMpoLevelCcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 1u, FapiParameterType.ProductInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // The four attenuation sets occupy consecutive ProductInput indexes, 6 through 9,
                // and each has its own step type. The OpenSet variants listed in Parameters_1_5 at
                // indexes 15 through 18 have no accessor in this viewer.
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 6u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 7u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 8u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 9u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3.Steps), unknownStepCallback);
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 10u, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3.Steps), unknownStepCallback);
                // ChannelMpoThresholds is ClientOutput, while ChannelMpo is ClientInput and
                // ChannelMpoOffset is ProductInput. The viewer reads all three separately from the
                // same answer and computes nothing from them itself.
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 8u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3.Steps), unknownStepCallback);
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 12u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3.Steps), unknownStepCallback);
                // The number accessors take a FormatParameter instead of a step table. Unlike the
                // step accessors, they are not given unknownStepCallback, so this value and
                // UsedNumberOfLogicalMpoChannels are the two that never pass through that
                // callback.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
                // LowFrequencySplitbandFilterFrequency (7) and LowFrequencyThreshold (9) are
                // ClientOutput. They sit on the same indexes as attenuation sets 2 and 4, which
                // are ProductInput.
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 7u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3.Steps), unknownStepCallback);
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 9u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3.Steps), unknownStepCallback);
                // The program-dependent on/off values AgcoEnabled, MaximumPowerOutputEnabled,
                // MaximumPowerOutputLevelCompressionConceptEnabled and PeakClippingEnabled all
                // share this OnOffLowercaseStep table, as does ChannelMpoLevelCcEnable. A change
                // to that table affects how all five are decoded.
                MaximumPowerOutputEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 4u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputLevelCompressionConceptEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 6u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3.Steps), unknownStepCallback);
                // This is index 0 under ClientOutput. AgcCompressionConcept uses index 0 under
                // ClientInput, so swapping the type argument would make this vector accessor read
                // that scalar parameter instead.
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3.Steps), unknownStepCallback);
                MpoType = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3.Steps), unknownStepCallback);
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 10u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // This is read as a single number with the format ufix<5,0> rather than as a step.
                // Its index, 1 under ClientOutput, is shared with ChannelMpoLevelCcEnable under
                // ProductInput.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 1u, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
            }

            /// <summary>
            /// Like every property below, this is virtual and getter-only. Its value is fixed by
            /// the constructor, and a subclass can only override the getter, not reassign what the
            /// constructor stored.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3> AgcCompressionConcept { get; }
            //
            // Summary:
            //     The enabled state of the product protection for the low frequency content of the MPO channel.
            //     Not supported for coverage frequency below 500 Hz.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }
            //
            // Summary:
            //     The cutoff frequencies of a 2nd order Butterworth highpass filter for the multiplexed
            //     individual loudness and safety power limiting. Not supported for coverage frequency
            //     above 3000 Hz.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3> AgcoLowfreqFrequency { get; }
            //
            // Summary:
            //     The thresholds of individual product protection for maximum power output processing.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3> AgcoLowfreqThreshold { get; }
            //
            // Summary:
            //     The safety margin above the thresholds of individual product protection for maximum
            //     power output processing.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3> AgcoReserve { get; }
            //
            // Summary:
            //     The thresholds for the broadband MPO.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3> BroadbandMpo { get; }
            //
            // Summary:
            //     The mode of operation of the broadband MPO.
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3> BroadbandMpoMode { get; }
            //
            // Summary:
            //     The threshold for the broadband MPO.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3> BroadbandMpoThreshold { get; }
            //
            // Summary:
            //     Bypass the Safety Protection Block to have the ability to measure the safety limiter
            //     gain.
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }
            //
            // Summary:
            //     The thresholds for the multi-band MPO.
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3> ChannelMpo { get; }
            //
            // Summary:
            //     The control for the protection concept to avoid ringing artifacts caused by Safety
            //     Protection Block.
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> ChannelMpoLevelCcEnable { get; }
            //
            // Summary:
            //     The cutoff frequencies for the low frequency loudness limitation.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3> ChannelMpoLowfreqAttenuationSet1 { get; }
            //
            // Summary:
            //     The cutoff frequencies for the low frequency loudness limitation.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3> ChannelMpoLowfreqAttenuationSet2 { get; }
            //
            // Summary:
            //     The cutoff frequencies for the low frequency loudness limitation.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3> ChannelMpoLowfreqAttenuationSet3 { get; }
            //
            // Summary:
            //     The cutoff frequencies for the low frequency loudness limitation.
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3> ChannelMpoLowfreqAttenuationSet4 { get; }
            //
            // Summary:
            //     The offset which is added to the thresholds of the multi band mpo.
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3> ChannelMpoOffset { get; }
            //
            // Summary:
            //     The effective thresholds of the multi-band MPO which are directly derived from
            //     Fitting.MaximumPowerOutput.DeviceParameterSets.ChannelMpoStep_1_3 and Fitting.MaximumPowerOutput.DeviceParameterSets.ChannelMpoOffsetStep_1_3.
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3> ChannelMpoThresholds { get; }
            //
            // Summary:
            //     The effective safety margin above the thresholds of individual product protection
            //     for maximum power output processing.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3> ConfiguredAgcoReserve { get; }
            //
            // Summary:
            //     The configured maximum FFT bin centers for the first N FFT processing bands of
            //     the multi-band MPO. The sound system equalization rounds these values using its
            //     equalization sub-bands.
            //
            // Remarks:
            //     The data type is 'ufix&lt;1,0&gt;' to limit the creation of unrealistic
            //     values for this parameter.
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }
            //
            // Summary:
            //     The cutoff frequency for the low frequency multi-band compression split-band filter
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3> LowFrequencySplitbandFilterFrequency { get; }
            //
            // Summary:
            //     The threshold for the low frequency multi-band compression
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3> LowFrequencyThreshold { get; }
            //
            // Summary:
            //     The enabled state of the maximum power output processing.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputEnabled { get; }
            //
            // Summary:
            //     The enabled state of the maximum power output level compression concept for the
            //     MPO channel. Not supported for coverage frequency below 1500 Hz.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputLevelCompressionConceptEnabled { get; }
            //
            // Summary:
            //     The offset which is added to the calculated threshold of the MPO.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3> MaximumPowerOutputOffset { get; }
            //
            // Summary:
            //     The thresholds of the Safety limiter for MPO protection.
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3> MpoThresholdsForSafetyLimiter { get; }
            //
            // Summary:
            //     The type of the safety feature that is used for the frequency specific MPO.
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3> MpoType { get; }
            //
            // Summary:
            //     The enabled state of the peak clipping.
            //
            // Remarks:
            //     This parameter is deprecated.
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }
            //
            // Summary:
            //     The number of used MPO channels.
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
        }

        /// <summary>
        /// Holds one static readonly FapiParameter per parameter. Each one pairs the numeric key
        /// used by the viewer and by Communication_1_5 with a NamedFapiParameterID built from the
        /// service name and the parameter name. For every parameter the viewer also exposes, the
        /// field name, the name string and the viewer property name are identical, and so are the
        /// numeric keys.
        /// </summary>
        public  static class Parameters_1_5
        {
            /// <summary>
            /// The key here, (4, 0, ClientInput), is the same one that the viewer builds for
            /// AgcCompressionConcept and that GetAgcCompressionConcept and SetAgcCompressionConcept
            /// pass to RequestBuilder. If this ID changes, all four places must change together.
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcCompressionConcept"));

            public static readonly FapiParameter AgcoEnabled = new FapiParameter(new NumericFapiParameterID(4u, 11u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));

            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(4u, 12u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqFrequency"));

            /// <summary>
            /// This is index 11 again, but as ProductInput, so only the type separates it from
            /// AgcoEnabled two lines above.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(4u, 11u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqThreshold"));

            public static readonly  FapiParameter AgcoReserve = new FapiParameter(new NumericFapiParameterID(4u, 13u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));

            public static readonly FapiParameter BroadbandMpo = new FapiParameter(new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));

            public static readonly  FapiParameter BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(4u, 4u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));

            /// <summary>
            /// The key (4, 3, ClientOutput) differs from BroadbandMpo only in type. Any lookup by
            /// numeric ID has to compare the service, the index and the type, not the index alone.
            /// </summary>
            public static readonly  FapiParameter BroadbandMpoThreshold = new FapiParameter(new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));

            public static readonly  FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4u, 14u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));

            public static readonly  FapiParameter ChannelMpo = new FapiParameter(new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));

            /// <summary>
            /// ChannelMpoBroadbandEffectEnable, at ClientInput index 19, appears only in this list.
            /// SettingViewer_1_3 builds no accessor for it.
            /// </summary>
            public static readonly  FapiParameter ChannelMpoBroadbandEffectEnable = new FapiParameter(new NumericFapiParameterID(4u, 19u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoBroadbandEffectEnable"));

            public static readonly  FapiParameter ChannelMpoLevelCcEnable = new FapiParameter(new NumericFapiParameterID(4u, 1u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLevelCcEnable"));

            /// <summary>
            /// OpenSet1 through OpenSet4 take ProductInput indexes 15 through 18. They follow
            /// AgcoReserve (13) and BypassMpoToMeasureSafetyLimiter (14, ClientInput), while the
            /// non-open sets keep indexes 6 through 9.
            /// </summary>
            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new FapiParameter(new NumericFapiParameterID(4u, 15u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet1"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new FapiParameter(new NumericFapiParameterID(4u, 16u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet2"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new FapiParameter(new NumericFapiParameterID(4u, 17u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet3"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new FapiParameter(new NumericFapiParameterID(4u, 18u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet4"));

            /// <summary>
            /// This key matches the viewer's ChannelMpoLowfreqAttenuationSet1 accessor, (6,
            /// ProductInput). Under ClientOutput, index 6 belongs to MaximumPowerOutputOffset.
            /// </summary>
            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(new NumericFapiParameterID(4u, 6u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(new NumericFapiParameterID(4u, 7u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(new NumericFapiParameterID(4u, 8u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));

            public static readonly  FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(new NumericFapiParameterID(4u, 9u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));

            public static readonly  FapiParameter ChannelMpoOffset = new FapiParameter(new NumericFapiParameterID(4u, 10u, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));

            public static readonly  FapiParameter ChannelMpoThresholds = new FapiParameter(new NumericFapiParameterID(4u, 8u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));

            public static readonly  FapiParameter ConfiguredAgcoReserve = new FapiParameter(new NumericFapiParameterID(4u, 12u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));

            /// <summary>
            /// ConfiguredMpoCrossoverFrequencies and UsedNumberOfLogicalMpoChannels are the entries
            /// the viewer decodes by number format instead of by step table. The FapiParameter
            /// itself carries only the two identifiers, with no format or step information.
            /// </summary>
            public static readonly  FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));

            public static readonly  FapiParameter LowFrequencySplitbandFilterFrequency = new FapiParameter(new NumericFapiParameterID(4u, 7u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencySplitbandFilterFrequency"));

            public static readonly  FapiParameter LowFrequencyThreshold = new FapiParameter(new NumericFapiParameterID(4u, 9u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencyThreshold"));

            public static readonly  FapiParameter MaximumPowerOutputEnabled = new FapiParameter(new NumericFapiParameterID(4u, 4u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputEnabled"));

            public static readonly  FapiParameter MaximumPowerOutputLevelCompressionConceptEnabled = new FapiParameter(new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputLevelCompressionConceptEnabled"));

            public static readonly  FapiParameter MaximumPowerOutputOffset = new FapiParameter(new NumericFapiParameterID(4u, 6u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));

            /// <summary>
            /// This shares index 0 with AgcCompressionConcept. Only ClientOutput versus ClientInput
            /// separates the two.
            /// </summary>
            public static readonly  FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));

            public static readonly  FapiParameter MpoType = new FapiParameter(new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));

            public static readonly  FapiParameter PeakClippingEnabled = new FapiParameter(new NumericFapiParameterID(4u, 10u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));

            /// <summary>
            /// The list is sorted by name rather than by index. Reused or skipped indexes are
            /// easier to check against the viewer constructor, where each key sits next to its
            /// accessor type.
            /// </summary>
            public static readonly  FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(new NumericFapiParameterID(4u, 1u, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
        }

        [ImplementsService(Name = "MaximumPowerOutput", ID = 4u, Version = "1.5", IsReleased =true)]
        public partial class Communication_1_5 : FapiRequestGenerator
        {
            /// <summary>
            /// The generator holds no state of its own here. Every method works through the
            /// RequestBuilder given to the base, so generators created with the same builder all
            /// pass their calls to that one builder.
            /// </summary>
            public Communication_1_5(IFapiRequestBuilder fapiRequestBuilder)
        : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Returns this instead of a value. The read is only handed to RequestBuilder, and
            /// reading the answer is a separate step, which SettingViewer_1_3 performs over an
            /// answered FapiRequest.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_1_5 GetAgcCompressionConcept(int program)
            {
                // The arguments are service 4, parameter index 0, a third number that differs per
                // parameter (3 here, 1 for AgcoEnabled, 2 for AgcoLowfreqFrequency), the parameter
                // type and the program. The index and type must match
                // Parameters_1_5.AgcCompressionConcept.
                RequestBuilder.ReadScalar(4u, 0u, 3u, FapiParameterType.ClientInput, program);
                // Returning the same instance allows chaining, for example
                // GetAgcCompressionConcept(0).GetAgcoEnabled(0), with both reads going to the same
                // RequestBuilder.
                return this;
            }

            /// <summary>
            /// Writes use AgcCompressionConceptStep_1_5, while the viewer reads this parameter back
            /// with AgcCompressionConceptStep_1_3. Both types are taken from the base configuration
            /// class.
            /// </summary>
            public virtual MaximumPowerOutput.Communication_1_5 SetAgcCompressionConcept(FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_5 agcCompressionConcept, int program)
            {
                // Uses the same key and third argument as the read, with the step value added
                // after the program. The program is passed through without any range check.
                RequestBuilder.WriteScalar(4u, 0u, 3u, FapiParameterType.ClientInput, program, agcCompressionConcept);
                return this;
            }

        //
        // Summary:
        //     Gets the AgcoEnabled value.
        //
        // Parameters:
        //   program:
        //     the program whose value is requested.
        //
        // Returns:
        //     this Fitting.MaximumPowerOutput.Communication_1_5
        //
        // Remarks:
        //     This parameter is deprecated.
        public virtual MaximumPowerOutput.Communication_1_5 GetAgcoEnabled(int program)
        {
            // Reads (4, 11, ClientOutput), the key of Parameters_1_5.AgcoEnabled. Passing
            // ProductInput instead would request AgcoLowfreqThreshold, which shares index 11.
            RequestBuilder.ReadScalar(4u, 11u, 1u, FapiParameterType.ClientOutput, program);
            return this;
        }

        //
        // Summary:
        //     Gets the Fitting.MaximumPowerOutput.DeviceParameterSets.AgcoLowfreqFrequencyStep_1_3
        //     value for all stages. The stages are indexed starting with zero.
        //
        // Returns:
        //     this Fitting.MaximumPowerOutput.Communication_1_5
        public virtual MaximumPowerOutput.Communication_1_5 GetAgcoLowfreqFrequency()
        {
            // Requests the whole vector at (4, 12, ProductInput) with no program argument, which
            // matches the viewer's non-program-dependent AgcoLowfreqFrequency accessor. The
            // arguments 2 and 4 are passed as given and appear again in the single-element
            // overload.
            RequestBuilder.ReadVector(4u, 12u, 2u, 4u, FapiParameterType.ProductInput);
            return this;
        }

        //
        // Summary:
        //     Gets the element at the specified zero based index of the vector of Fitting.MaximumPowerOutput.DeviceParameterSets.AgcoLowfreqFrequencyStep_1_3
        //     values.
        //
        // Parameters:
        //   vectorID:
        //     the zero based vector index of the vector element
        //
        // Returns:
        //     this Fitting.MaximumPowerOutput.Communication_1_5
        //
        // Remarks:
        //     The stages are indexed starting with zero.
        public virtual MaximumPowerOutput.Communication_1_5 GetAgcoLowfreqFrequency(uint vectorID)
        {
            // vectorID is forwarded without a range check, placed between the 2 and the 4 that the
            // whole-vector read also passes. For example, GetAgcoLowfreqFrequency(1u) asks for the
            // second stage only.
            RequestBuilder.ReadVectorElement(4u, 12u, 2u, vectorID, 4u, FapiParameterType.ProductInput);
            // Returns this so reads of single elements for several stages can be chained, for
            // example GetAgcoLowfreqFrequency(0u).GetAgcoLowfreqFrequency(1u).
            return this;
        }
    }
}
}
