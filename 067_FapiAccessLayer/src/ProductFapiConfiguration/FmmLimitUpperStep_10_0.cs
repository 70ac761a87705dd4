/*
 * Defines eight upper-limit steps from "21 dB" at id 0 down to "0 dB" at id 7, plus an id -1
 * sentinel, registered with a Steps collection that the explicit casts from id and name query.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FmmLimitUpperStep_10_0 : Step
        {
            public static readonly FmmLimitUpperStep_10_0 UnknownStepValue;

            /// <summary>
            /// Unlike FmmLimitLowerStep_10_0, ids here grow as the level falls: id n is named (21 −
            /// n × 3) dB, so id 2 gives 21 − 6 = 15, "15 dB".
            /// </summary>
            public static readonly FmmLimitUpperStep_10_0 _21_dB;

            public static readonly FmmLimitUpperStep_10_0 _18_dB;

            public static readonly FmmLimitUpperStep_10_0 _15_dB;

            public static readonly FmmLimitUpperStep_10_0 _12_dB;

            public static readonly FmmLimitUpperStep_10_0 _9_dB;

            public static readonly FmmLimitUpperStep_10_0 _6_dB;

            public static readonly FmmLimitUpperStep_10_0 _3_dB;

            public static readonly FmmLimitUpperStep_10_0 _0_dB;

            public static readonly Steps<FmmLimitUpperStep_10_0> Steps;

            private FmmLimitUpperStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator FmmLimitUpperStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator FmmLimitUpperStep_10_0(string name) => Steps.GetStepByName(name);

            static FmmLimitUpperStep_10_0()
            {
                // Both this type and FmmLimitLowerStep_10_0 have a field named _0_dB, and here it
                // also has id 7. They are distinct nested classes, so the two fields hold
                // different instances of different types.
                Steps = new Steps<FmmLimitUpperStep_10_0>(UnknownStepValue = new FmmLimitUpperStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - FmmLimitUpper"),
                    new FmmLimitUpperStep_10_0[] {
                        _21_dB = new FmmLimitUpperStep_10_0 ( 0, "21 dB"),
                        _18_dB = new FmmLimitUpperStep_10_0 ( 1, "18 dB"),
                        _15_dB = new FmmLimitUpperStep_10_0 ( 2, "15 dB"),
                        _12_dB = new FmmLimitUpperStep_10_0 ( 3, "12 dB"),
                        _9_dB = new FmmLimitUpperStep_10_0 ( 4, "9 dB"),
                        _6_dB = new FmmLimitUpperStep_10_0 ( 5, "6 dB"),
                        _3_dB = new FmmLimitUpperStep_10_0 ( 6, "3 dB"),
                        _0_dB = new FmmLimitUpperStep_10_0 ( 7, "0 dB")
                    });
            }
        }
    }
}
