/*
 * Defines a two-value step type choosing between "Omni" (id 0) and "SpatialOmni" (id 1), plus an
 * id -1 sentinel. All three are created in the static constructor and registered with a Steps
 * collection that both explicit casts use for lookup by id or name.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 : Step
        {
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 UnknownStepValue;

            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 Omni;

            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 SpatialOmni;

            public static readonly Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0> Steps;

            private DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0(string name) => Steps.GetStepByName(name);

            static DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0()
            {
                // Here the field names equal the stored display names, unlike the numeric step
                // types, so a cast from "SpatialOmni" and a cast from 1 both name the entry held
                // in the field SpatialOmni.
                Steps = new Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0>(UnknownStepValue = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"),
                    new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0[] {
                        Omni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 ( 0, "Omni"),
                        SpatialOmni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0 ( 1, "SpatialOmni")
                    });
            }
        }
    }
}
