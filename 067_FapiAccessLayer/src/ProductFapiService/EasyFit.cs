/*
 * Declares the EasyFit parameter surface for the product service layer: a nested read-only setting
 * viewer that exposes one accessor per EasyFit setting, and a static table of FapiParameter
 * descriptors that pair each field with a Binding string and notification flags. The viewer's
 * properties share names with descriptor fields for the safety-limiter thresholds, the test
 * override, the device flag and the gain and MPO offset grids. Each of those descriptors sets
 * NotifySetting. The accessors are fixed once a viewer is constructed, and the descriptors are
 * created by static field initializers.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public new partial class SettingViewer_1_7 : FapiSettingViewer
        {
            /// <summary>
            /// SettingViewer_1_7 derives from FapiSettingViewer and carries the new modifier. That
            /// modifier hides any same-named nested type inherited from the base EasyFit, so
            /// EasyFit.SettingViewer_1_7 named through this class resolves here. The outer base
            /// class is written fully qualified because, inside this namespace, the plain name
            /// EasyFit would resolve to the class being declared. This first accessor returns a
            /// whole vector of EasyFitMpoThresholdsForSafetyLimiterStep_1_7 values rather than a
            /// single step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<EasyFitMpoThresholdsForSafetyLimiterStep_1_7>
                EasyFitMpoThresholdsForSafetyLimiter
            {
                // A get-only auto-property can be assigned only from a constructor or initializer
                // of its own class, so the accessor reference cannot change after the viewer is
                // built. Because the property is virtual, a derived viewer can override the getter
                // instead.
                get;
            }

            /// <summary>
            /// Single-valued step accessor typed on OnOffStep. IsEasyFitDevice further down uses
            /// YesNoStep instead, so the two flags carry different step types even though each
            /// holds one step.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> EasyFitTestSettingOverride
            {
                get;
            }

            /// <summary>
            /// Gain offset accessors form a cluster-by-coupling grid, with clusters 1 to 6 and
            /// couplings 1 to 4, listed cluster-major. The grid starts at Cluster1Coupling2, so it
            /// holds 23 of the 24 combinations and has no Cluster1Coupling1 entry. Code that loops
            /// over clusters and couplings to pick a property by name has to allow for that gap.
            /// Each property returns a number vector rather than a step.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling2
            {
                // The property type is the read-only number vector accessor, so callers of the
                // viewer get read access to the offsets through it.
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling3
            {
                get;
            }

            /// <summary>
            /// Last coupling of cluster 1. The next property moves to cluster 2 and restarts at
            /// coupling 1, which is where the full four-coupling rows begin.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling4
            {
                get;
            }

            /// <summary>
            /// Clusters 2 through 6 each have all four couplings, giving 5 × 4 = 20 properties plus
            /// the 3 for cluster 1, for 23 in total.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling4
            {
                get;
            }

            /// <summary>
            /// The names carry both indexes as plain digits, so a name built from cluster 3 and
            /// coupling 1 comes out as GainOffsetsCluster3Coupling1.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling4
            {
                get;
            }

            /// <summary>
            /// Cluster 6 is the highest cluster index used by any offset grid in this class.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling3
            {
                get;
            }

            /// <summary>
            /// Final gain entry. The MPO offset grid below uses the same 23 combinations in the
            /// same order. IsEasyFitDevice sits between the two grids because the properties are
            /// kept in alphabetical order.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling4
            {
                get;
            }

            /// <summary>
            /// Device flag typed on YesNoStep. Its name matches the IsEasyFitDevice descriptor in
            /// Parameters_1_8, which sets NotifySetting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsEasyFitDevice
            {
                get;
            }

            /// <summary>
            /// The MPO offsets mirror the gain grid exactly: the same cluster and coupling pairs,
            /// the same cluster-major order, no Cluster1Coupling1 slot, and the same number vector
            /// accessor type. Each name also matches a descriptor field in Parameters_1_8 whose
            /// Binding string uses the singular form EasyFitMpoOffset.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling4
            {
                get;
            }

            /// <summary>
            /// Cluster 3 row of the MPO grid. As in the gain rows, clusters 2 to 6 carry couplings
            /// 1 to 4.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling3
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling4
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling1
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling2
            {
                get;
            }

            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling3
            {
                get;
            }

            /// <summary>
            /// Last MPO entry, Cluster6Coupling4, which closes the 23-item grid.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling4
            {
                get;
            }

            /// <summary>
            /// The two command accessors use a number command type rather than a vector or step
            /// type. Neither SetEasyFitCtrlsToDefault nor SetEasyFitMasterGain has a same-named
            /// field in Parameters_1_8, unlike every other property of this viewer.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault
            {
                get;
            }

            /// <summary>
            /// Parameters_1_8 has CurrentEasyFitMasterGainPosition but no field called
            /// SetEasyFitMasterGain, so this property has no descriptor there with its own name.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain
            {
                get;
            }
        }

        public static partial class Parameters_1_8
        {
            /// <summary>
            /// Parameters_1_8 holds one static readonly FapiParameter per parameter, each built
            /// with an object initializer. The runtime runs these initializers in textual order
            /// before any static field is first read, and since none reads another, reordering them
            /// has no effect. The readonly modifier fixes only the field reference. The Cr offset
            /// descriptors cover the same 23 pairs as the gain and MPO grids. Their Binding and
            /// Name strings are identical to each other but add an EasyFit prefix and use the
            /// singular Offset, so CrOffsetsCluster1Coupling2 binds
            /// EasyFitCrOffsetCluster1Coupling2.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster1Coupling2",
                Name = "EasyFitCrOffsetCluster1Coupling2",
                NotifySetting = true,
            };
            /// <summary>
            /// Same shape as the entry above, one step further along the coupling index. Binding
            /// and Name carry the same string, as in every descriptor here that sets Name.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster1Coupling3",
                Name = "EasyFitCrOffsetCluster1Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster1Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster1Coupling4",
                Name = "EasyFitCrOffsetCluster1Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// Cluster 2 starts at coupling 1. The Cr grid has no cluster 1 coupling 1 descriptor,
            /// matching the gain and MPO grids.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster2Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster2Coupling1",
                Name = "EasyFitCrOffsetCluster2Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster2Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster2Coupling2",
                Name = "EasyFitCrOffsetCluster2Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster2Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster2Coupling3",
                Name = "EasyFitCrOffsetCluster2Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster2Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster2Coupling4",
                Name = "EasyFitCrOffsetCluster2Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster3Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster3Coupling1",
                Name = "EasyFitCrOffsetCluster3Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster3Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster3Coupling2",
                Name = "EasyFitCrOffsetCluster3Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster3Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster3Coupling3",
                Name = "EasyFitCrOffsetCluster3Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster3Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster3Coupling4",
                Name = "EasyFitCrOffsetCluster3Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster4Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster4Coupling1",
                Name = "EasyFitCrOffsetCluster4Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster4Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster4Coupling2",
                Name = "EasyFitCrOffsetCluster4Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster4Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster4Coupling3",
                Name = "EasyFitCrOffsetCluster4Coupling3",
                NotifySetting = true,
            };
            /// <summary>
            /// NotifySetting is true on every Cr offset descriptor, as it is on the gain and MPO
            /// offset descriptors.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster4Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster4Coupling4",
                Name = "EasyFitCrOffsetCluster4Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster5Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster5Coupling1",
                Name = "EasyFitCrOffsetCluster5Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster5Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster5Coupling2",
                Name = "EasyFitCrOffsetCluster5Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster5Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster5Coupling3",
                Name = "EasyFitCrOffsetCluster5Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster5Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster5Coupling4",
                Name = "EasyFitCrOffsetCluster5Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// Cluster 6 row, the last row of the Cr grid.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster6Coupling1",
                Name = "EasyFitCrOffsetCluster6Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster6Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster6Coupling2",
                Name = "EasyFitCrOffsetCluster6Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter CrOffsetsCluster6Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster6Coupling3",
                Name = "EasyFitCrOffsetCluster6Coupling3",
                NotifySetting = true,
            };
            /// <summary>
            /// Last Cr offset. No property in SettingViewer_1_7 above is named after a Cr offset,
            /// so these descriptors have no viewer counterpart in this class.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitCrOffsetCluster6Coupling4",
                Name = "EasyFitCrOffsetCluster6Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// The four current descriptors differ from the rest in two ways. Their Binding and
            /// Name start with a lowercase letter, and they set SkipNotify instead of
            /// NotifySetting. No descriptor in this class sets both flags. Each one names a single
            /// parameter for a whole group: the Cr, gain or MPO offsets, or the master gain
            /// position.
            /// </summary>
            public static readonly FapiParameter CurrentEasyFitCrOffsets = new FapiParameter()
            {
                Binding = "currentEasyFitCrOffsets",
                Name = "currentEasyFitCrOffsets",
                SkipNotify = true,
            };
            /// <summary>
            /// Counterpart of CurrentEasyFitCrOffsets for the gain offsets, with the same lowercase
            /// Binding and the same SkipNotify setting.
            /// </summary>
            public static readonly FapiParameter CurrentEasyFitGainOffsets = new FapiParameter()
            {
                Binding = "currentEasyFitGainOffsets",
                Name = "currentEasyFitGainOffsets",
                SkipNotify = true,
            };
            /// <summary>
            /// Master gain position descriptor, sharing the SkipNotify flag with the other current
            /// entries.
            /// </summary>
            public static readonly FapiParameter CurrentEasyFitMasterGainPosition = new FapiParameter()
            {
                Binding = "currentEasyFitMasterGainPosition",
                Name = "currentEasyFitMasterGainPosition",
                SkipNotify = true,
            };
            /// <summary>
            /// The field name and the Binding string differ only in the case of their first letter.
            /// </summary>
            public static readonly FapiParameter CurrentEasyFitMpoOffsets = new FapiParameter()
            {
                Binding = "currentEasyFitMpoOffsets",
                Name = "currentEasyFitMpoOffsets",
                SkipNotify = true,
            };
            /// <summary>
            /// From here through EasyFitGainBundleOffset, the descriptors set only Binding. Name,
            /// NotifySetting and SkipNotify stay at whatever defaults FapiParameter gives them, and
            /// each Binding string equals its field name.
            /// </summary>
            public static readonly FapiParameter EasyFitChannelGain = new FapiParameter()
            {
                Binding = "EasyFitChannelGain",
            };
            public static readonly FapiParameter EasyFitChannelMpo = new FapiParameter()
            {
                Binding = "EasyFitChannelMpo",
            };
            /// <summary>
            /// A single cluster descriptor and, further below, a single coupling descriptor, kept
            /// separate from the per-cluster, per-coupling offset grids.
            /// </summary>
            public static readonly FapiParameter EasyFitCluster = new FapiParameter()
            {
                Binding = "EasyFitCluster",
            };
            /// <summary>
            /// The kneepoint and ratio descriptors come in two numbered pairs, 1 and 2, and each is
            /// a separate parameter.
            /// </summary>
            public static readonly FapiParameter EasyFitCompressionKneepoint1 = new FapiParameter()
            {
                Binding = "EasyFitCompressionKneepoint1",
            };
            public static readonly FapiParameter EasyFitCompressionKneepoint2 = new FapiParameter()
            {
                Binding = "EasyFitCompressionKneepoint2",
            };
            public static readonly FapiParameter EasyFitCompressionRatio1 = new FapiParameter()
            {
                Binding = "EasyFitCompressionRatio1",
            };
            public static readonly FapiParameter EasyFitCompressionRatio2 = new FapiParameter()
            {
                Binding = "EasyFitCompressionRatio2",
            };
            /// <summary>
            /// Coupling sits after the compression entries only because the fields are sorted
            /// alphabetically; their order carries no meaning for initialization.
            /// </summary>
            public static readonly FapiParameter EasyFitCoupling = new FapiParameter()
            {
                Binding = "EasyFitCoupling",
            };
            /// <summary>
            /// Binding-only descriptor, like the channel and compression entries above.
            /// </summary>
            public static readonly FapiParameter EasyFitGainBundleOffset = new FapiParameter()
            {
                Binding = "EasyFitGainBundleOffset",
            };
            /// <summary>
            /// This descriptor shares its name with the step vector accessor at the top of
            /// SettingViewer_1_7. Unlike the binding-only entries around it, it sets NotifySetting.
            /// Every viewer property with a same-named descriptor here points to a descriptor that
            /// sets NotifySetting.
            /// </summary>
            public static readonly FapiParameter EasyFitMpoThresholdsForSafetyLimiter = new FapiParameter()
            {
                Binding = "EasyFitMpoThresholdsForSafetyLimiter",
                NotifySetting = true,
            };
            /// <summary>
            /// The EasyFitOpenVentOptimzation descriptors are indexed by coupling only, 1 to 4,
            /// with no cluster index. Unlike the offset grids, they include coupling 1. They set
            /// only Binding, which equals the field name as written.
            /// </summary>
            public static readonly FapiParameter EasyFitOpenVentOptimzationCoupling1 = new FapiParameter()
            {
                Binding = "EasyFitOpenVentOptimzationCoupling1",
            };
            public static readonly FapiParameter EasyFitOpenVentOptimzationCoupling2 = new FapiParameter()
            {
                Binding = "EasyFitOpenVentOptimzationCoupling2",
            };
            public static readonly FapiParameter EasyFitOpenVentOptimzationCoupling3 = new FapiParameter()
            {
                Binding = "EasyFitOpenVentOptimzationCoupling3",
            };
            /// <summary>
            /// Fourth and last coupling of that set.
            /// </summary>
            public static readonly FapiParameter EasyFitOpenVentOptimzationCoupling4 = new FapiParameter()
            {
                Binding = "EasyFitOpenVentOptimzationCoupling4",
            };
            /// <summary>
            /// Paired by name with the OnOffStep accessor in the viewer, and sets NotifySetting
            /// like the other paired descriptors.
            /// </summary>
            public static readonly FapiParameter EasyFitTestSettingOverride = new FapiParameter()
            {
                Binding = "EasyFitTestSettingOverride",
                NotifySetting = true,
            };
            /// <summary>
            /// The gain offset descriptors match the viewer's GainOffsets properties by field name.
            /// Their Binding and Name use EasyFitGainOffset with a singular Offset, so
            /// GainOffsetsCluster1Coupling2 binds EasyFitGainOffsetCluster1Coupling2.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster1Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster1Coupling2",
                Name = "EasyFitGainOffsetCluster1Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster1Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster1Coupling3",
                Name = "EasyFitGainOffsetCluster1Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster1Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster1Coupling4",
                Name = "EasyFitGainOffsetCluster1Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// Cluster 2 row, couplings 1 to 4, in the same layout as in the viewer.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster2Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster2Coupling1",
                Name = "EasyFitGainOffsetCluster2Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster2Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster2Coupling2",
                Name = "EasyFitGainOffsetCluster2Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster2Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster2Coupling3",
                Name = "EasyFitGainOffsetCluster2Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster2Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster2Coupling4",
                Name = "EasyFitGainOffsetCluster2Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster3Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster3Coupling1",
                Name = "EasyFitGainOffsetCluster3Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster3Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster3Coupling2",
                Name = "EasyFitGainOffsetCluster3Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster3Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster3Coupling3",
                Name = "EasyFitGainOffsetCluster3Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster3Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster3Coupling4",
                Name = "EasyFitGainOffsetCluster3Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster4Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster4Coupling1",
                Name = "EasyFitGainOffsetCluster4Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster4Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster4Coupling2",
                Name = "EasyFitGainOffsetCluster4Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster4Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster4Coupling3",
                Name = "EasyFitGainOffsetCluster4Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster4Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster4Coupling4",
                Name = "EasyFitGainOffsetCluster4Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster5Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster5Coupling1",
                Name = "EasyFitGainOffsetCluster5Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster5Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster5Coupling2",
                Name = "EasyFitGainOffsetCluster5Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster5Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster5Coupling3",
                Name = "EasyFitGainOffsetCluster5Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster5Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster5Coupling4",
                Name = "EasyFitGainOffsetCluster5Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster6Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster6Coupling1",
                Name = "EasyFitGainOffsetCluster6Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster6Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster6Coupling2",
                Name = "EasyFitGainOffsetCluster6Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter GainOffsetsCluster6Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster6Coupling3",
                Name = "EasyFitGainOffsetCluster6Coupling3",
                NotifySetting = true,
            };
            /// <summary>
            /// Last gain descriptor, making 23 in total, one for each of the 23 GainOffsets
            /// properties.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster6Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitGainOffsetCluster6Coupling4",
                Name = "EasyFitGainOffsetCluster6Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// Besides Binding, this descriptor sets only NotifySetting. No Name is set, and the
            /// Binding equals the field name, unlike the offset descriptors around it.
            /// </summary>
            public static readonly FapiParameter IsEasyFitDevice = new FapiParameter()
            {
                Binding = "IsEasyFitDevice",
                NotifySetting = true,
            };
            /// <summary>
            /// The MPO offset descriptors follow the same pattern as the gain and Cr ones. Binding
            /// and Name have the form EasyFitMpoOffsetClusterNCouplingM, and NotifySetting is set.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster1Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster1Coupling2",
                Name = "EasyFitMpoOffsetCluster1Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster1Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster1Coupling3",
                Name = "EasyFitMpoOffsetCluster1Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster1Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster1Coupling4",
                Name = "EasyFitMpoOffsetCluster1Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster2Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster2Coupling1",
                Name = "EasyFitMpoOffsetCluster2Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster2Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster2Coupling2",
                Name = "EasyFitMpoOffsetCluster2Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster2Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster2Coupling3",
                Name = "EasyFitMpoOffsetCluster2Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster2Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster2Coupling4",
                Name = "EasyFitMpoOffsetCluster2Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster3Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster3Coupling1",
                Name = "EasyFitMpoOffsetCluster3Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster3Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster3Coupling2",
                Name = "EasyFitMpoOffsetCluster3Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster3Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster3Coupling3",
                Name = "EasyFitMpoOffsetCluster3Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster3Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster3Coupling4",
                Name = "EasyFitMpoOffsetCluster3Coupling4",
                NotifySetting = true,
            };
            /// <summary>
            /// Cluster 4 row. Each Binding differs from its field name only in the EasyFit prefix
            /// and the singular Offset.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster4Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster4Coupling1",
                Name = "EasyFitMpoOffsetCluster4Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster4Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster4Coupling2",
                Name = "EasyFitMpoOffsetCluster4Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster4Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster4Coupling3",
                Name = "EasyFitMpoOffsetCluster4Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster4Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster4Coupling4",
                Name = "EasyFitMpoOffsetCluster4Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster5Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster5Coupling1",
                Name = "EasyFitMpoOffsetCluster5Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster5Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster5Coupling2",
                Name = "EasyFitMpoOffsetCluster5Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster5Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster5Coupling3",
                Name = "EasyFitMpoOffsetCluster5Coupling3",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster5Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster5Coupling4",
                Name = "EasyFitMpoOffsetCluster5Coupling4",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster6Coupling1 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster6Coupling1",
                Name = "EasyFitMpoOffsetCluster6Coupling1",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster6Coupling2 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster6Coupling2",
                Name = "EasyFitMpoOffsetCluster6Coupling2",
                NotifySetting = true,
            };
            public static readonly FapiParameter MpoOffsetsCluster6Coupling3 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster6Coupling3",
                Name = "EasyFitMpoOffsetCluster6Coupling3",
                NotifySetting = true,
            };
            /// <summary>
            /// Final descriptor. With the Cr and gain grids, this makes three groups of 23, and the
            /// class holds 89 fields in all.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster6Coupling4 = new FapiParameter()
            {
                Binding = "EasyFitMpoOffsetCluster6Coupling4",
                Name = "EasyFitMpoOffsetCluster6Coupling4",
                NotifySetting = true,
            };
        }
    }
}
