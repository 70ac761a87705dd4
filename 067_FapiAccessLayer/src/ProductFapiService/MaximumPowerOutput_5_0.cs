
/*
 * Exposes the version 5.0 maximum power output parameters as one nested setting viewer that
 * derives from FapiSettingViewer. Each parameter is a get-only virtual property whose type is a
 * read-only accessor. For most properties, the accessor's generic argument is the step type for
 * that parameter. Callers read values through these accessors, and the properties themselves have
 * no setters.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Version 5.0 setting viewer for the MaximumPowerOutput service.
        /// </summary>
        public partial class SettingViewer_5_0 : FapiSettingViewer
        {
            #region parameters
            /// <summary>
            /// Get-only auto-properties like this one can be assigned only in this class's
            /// constructor or an initializer, and because they are virtual a derived viewer can
            /// override them. This accessor and PeakClippingEnabled use the shared
            /// OnOffLowercaseStep rather than a step type specific to this service.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }
            /// <summary>
            /// This is a vector accessor without the ProgramDependent prefix, while the related
            /// ConfiguredAgcoReserve uses a scalar program-dependent accessor.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_5_0> AgcoReserve { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_5_0> BroadbandMpo { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_5_0> BroadbandMpoMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_5_0> BroadbandMpoThreshold { get; }
            /// <summary>
            /// This property uses the shared YesNoStep and a plain scalar accessor, so it is
            /// neither a vector nor program dependent.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }
            /// <summary>
            /// ChannelMpo, ChannelMpoThresholds and MpoThresholdsForSafetyLimiter are the only
            /// properties that combine a program-dependent accessor with a vector accessor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_5_0> ChannelMpo { get; }
            /// <summary>
            /// The eight low-frequency attenuation properties share one accessor kind and differ
            /// only in their step type, with one type for each open set and each plain set numbered
            /// 1 to 4. Changing one set's step type therefore leaves the other seven unchanged.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_5_0> ChannelMpoLowfreqAttenuationOpenSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_5_0> ChannelMpoLowfreqAttenuationOpenSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_5_0> ChannelMpoLowfreqAttenuationOpenSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_5_0> ChannelMpoLowfreqAttenuationOpenSet4 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_5_0> ChannelMpoLowfreqAttenuationSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_5_0> ChannelMpoLowfreqAttenuationSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_5_0> ChannelMpoLowfreqAttenuationSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_5_0> ChannelMpoLowfreqAttenuationSet4 { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_5_0> ChannelMpoOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_5_0> ChannelMpoThresholds { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_5_0> ConfiguredAgcoReserve { get; }
            /// <summary>
            /// Number accessors such as this one and UsedNumberOfLogicalMpoChannels take no step
            /// type argument, unlike every other property here.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_5_0> MaximumPowerOutputOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_5_0> MpoThresholdsForSafetyLimiter { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_5_0> MpoType { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
            #endregion
        }
    }
}
