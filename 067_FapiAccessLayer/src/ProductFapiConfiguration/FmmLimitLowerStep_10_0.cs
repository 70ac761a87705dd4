/*
 * Defines eight lower-limit steps from "-21 dB" at id 0 to "0 dB" at id 7 in 3 dB increments, plus
 * an id -1 sentinel. All are created by the static constructor and looked up through the Steps
 * collection by the explicit id and name casts.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FmmLimitLowerStep_10_0 : Step
        {
            public static readonly FmmLimitLowerStep_10_0 UnknownStepValue;

            /// <summary>
            /// Field names spell the sign as Minus because an identifier cannot contain "-", but
            /// the stored names keep it, so a by-name cast uses "-21 dB".
            /// </summary>
            public static readonly FmmLimitLowerStep_10_0 Minus21_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus18_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus15_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus12_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus9_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus6_dB;

            public static readonly FmmLimitLowerStep_10_0 Minus3_dB;

            public static readonly FmmLimitLowerStep_10_0 _0_dB;

            public static readonly Steps<FmmLimitLowerStep_10_0> Steps;

            private FmmLimitLowerStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator FmmLimitLowerStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator FmmLimitLowerStep_10_0(string name) => Steps.GetStepByName(name);

            static FmmLimitLowerStep_10_0()
            {
                // Ids rise as the level rises: id n is named (n × 3 − 21) dB, so id 4 gives 4 × 3
                // − 21 = −9, the "-9 dB" step.
                Steps = new Steps<FmmLimitLowerStep_10_0>(UnknownStepValue = new FmmLimitLowerStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - FmmLimitLower"),
                    new FmmLimitLowerStep_10_0[] {
                        Minus21_dB = new FmmLimitLowerStep_10_0 ( 0, "-21 dB"),
                        Minus18_dB = new FmmLimitLowerStep_10_0 ( 1, "-18 dB"),
                        Minus15_dB = new FmmLimitLowerStep_10_0 ( 2, "-15 dB"),
                        Minus12_dB = new FmmLimitLowerStep_10_0 ( 3, "-12 dB"),
                        Minus9_dB = new FmmLimitLowerStep_10_0 ( 4, "-9 dB"),
                        Minus6_dB = new FmmLimitLowerStep_10_0 ( 5, "-6 dB"),
                        Minus3_dB = new FmmLimitLowerStep_10_0 ( 6, "-3 dB"),
                        _0_dB = new FmmLimitLowerStep_10_0 ( 7, "0 dB")
                    });
            }
        }
    }
}
