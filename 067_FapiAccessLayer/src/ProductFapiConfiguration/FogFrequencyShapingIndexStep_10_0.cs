/*
 * Defines four frequency-shaping steps, "Omni", "SpatialOmni", "Dir" and "TCoil" with ids 0 to 3,
 * plus an id -1 sentinel. The static constructor creates them and registers them with Steps, so
 * the explicit casts can map an id or name back to the instance.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FogFrequencyShapingIndexStep_10_0 : Step
        {
            public static readonly FogFrequencyShapingIndexStep_10_0 UnknownStepValue;

            public static readonly FogFrequencyShapingIndexStep_10_0 Omni;

            public static readonly FogFrequencyShapingIndexStep_10_0 SpatialOmni;

            public static readonly FogFrequencyShapingIndexStep_10_0 Dir;

            public static readonly FogFrequencyShapingIndexStep_10_0 TCoil;

            public static readonly Steps<FogFrequencyShapingIndexStep_10_0> Steps;

            private FogFrequencyShapingIndexStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator FogFrequencyShapingIndexStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator FogFrequencyShapingIndexStep_10_0(string name) => Steps.GetStepByName(name);

            static FogFrequencyShapingIndexStep_10_0()
            {
                // Omni and SpatialOmni share names and ids 0 and 1 with
                // DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0, yet they are
                // instances of a different class and cannot be used in its place.
                Steps = new Steps<FogFrequencyShapingIndexStep_10_0>(UnknownStepValue = new FogFrequencyShapingIndexStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - FogFrequencyShapingIndex"),
                    new FogFrequencyShapingIndexStep_10_0[] {
                        Omni = new FogFrequencyShapingIndexStep_10_0 ( 0, "Omni"),
                        SpatialOmni = new FogFrequencyShapingIndexStep_10_0 ( 1, "SpatialOmni"),
                        Dir = new FogFrequencyShapingIndexStep_10_0 ( 2, "Dir"),
                        TCoil = new FogFrequencyShapingIndexStep_10_0 ( 3, "TCoil")
                    });
            }
        }
    }
}
