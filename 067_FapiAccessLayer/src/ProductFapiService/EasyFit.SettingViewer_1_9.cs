/*
 * Declares a read-only view over EasyFit device parameters, nested in EasyFit so that it can name
 * the step types declared by ProductFapiConfiguration.EasyFit without qualification. Every member
 * is a get-only virtual auto-property holding an accessor object rather than a value: number,
 * number vector, step, step vector or number command accessors. Because they are get-only
 * auto-properties, they can be assigned only during construction, and subclasses may override
 * them. No member depends on another, so there is no call order to keep. Nullable annotations are
 * disabled here, so these reference-typed properties raise no nullability warnings.
 */
#nullable disable
namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : ProductFapiConfiguration.EasyFit
    {
        public partial class SettingViewer_1_9 : FapiSettingViewer
        {
            /// <summary>
            /// This is the only CR offset accessor whose name carries a cluster and coupling pair,
            /// whereas gain and MPO offsets come as full groups further down.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling4 { get; }
            /// <summary>
            /// The Current* accessors share the same "EasyFit" naming, and each is a vector except
            /// CurrentEasyFitMasterGainPosition.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CurrentEasyFitCrOffsets { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurrentEasyFitGainOffsets { get; }
            /// <summary>
            /// This uses a scalar number accessor, so it yields one value instead of the
            /// per-element vector its neighbours expose.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CurrentEasyFitMpoOffsets { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitChannelGain { get; }
            /// <summary>
            /// The step vector is generic over EasyFitChannelMpoStep_1_9, so each element is read
            /// as that step type rather than as a plain number like the gain vector above.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitChannelMpoStep_1_9> EasyFitChannelMpo { get; }
            /// <summary>
            /// This is a single step value rather than a vector, typed by the _1_9 cluster step
            /// from the configuration class.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitClusterStep_1_9> EasyFitCluster { get; }
            /// <summary>
            /// The two kneepoints are step vectors with separate step types, while the matching
            /// compression ratios on the next lines are plain number vectors.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint1Step_1_9> EasyFitCompressionKneepoint1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint2Step_1_9> EasyFitCompressionKneepoint2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCompressionRatio1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCompressionRatio2 { get; }
            /// <summary>
            /// Like EasyFitCluster, this is a scalar step accessor with its own _1_9 step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitCouplingStep_1_9> EasyFitCoupling { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitGainBundleOffset { get; }
            /// <summary>
            /// This is a step vector typed by a safety-limiter threshold step, separate from the
            /// EasyFitChannelMpo step type.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitMpoThresholdsForSafetyLimiterStep_1_9> EasyFitMpoThresholdsForSafetyLimiter { get; }
            /// <summary>
            /// The four open-vent accessors differ only in the coupling digit, and each has its own
            /// _1_9 step type. The spelling "Optimzation" must be kept exactly as written wherever
            /// these members are referenced.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling1Step_1_9> EasyFitOpenVentOptimzationCoupling1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling2Step_1_9> EasyFitOpenVentOptimzationCoupling2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling3Step_1_9> EasyFitOpenVentOptimzationCoupling3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling4Step_1_9> EasyFitOpenVentOptimzationCoupling4 { get; }
            /// <summary>
            /// The type argument is the shared OnOffStep, not an EasyFit-specific step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> EasyFitTestSettingOverride { get; }
            /// <summary>
            /// The gain offsets form a group ordered by cluster, then coupling, covering clusters 1
            /// to 6 and couplings 1 to 4. Every pair appears except cluster 1 with coupling 1,
            /// giving 23 number-vector accessors. The pair is encoded only in the property name.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling4 { get; }
            /// <summary>
            /// This is a scalar step accessor using the shared YesNoStep type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsEasyFitDevice { get; }
            /// <summary>
            /// The MPO offsets follow the same cluster-then-coupling layout as the gain offsets,
            /// with the same 23 pairs.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling4 { get; }
            /// <summary>
            /// Cluster 6 ends the MPO offset group, just as it ends the gain offsets, and CR
            /// offsets exist only for cluster 6 with coupling 4.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling4 { get; }
            /// <summary>
            /// These last two members are number command accessors rather than parameter accessors,
            /// exposed here through their read-only form.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }
        }
    }
}
