/*
 * Defines the closed set of eight matching-threshold steps, ids 0 to 7 named "0 dBSpl" to "42
 * dBSpl" in 6 dB increments, plus an id -1 sentinel. The static constructor builds them all into a
 * Steps collection, and the two explicit casts look steps up there by id or by name.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DirectionalMicMicMatchingThresholdStep_10_0 : Step
        {
            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 UnknownStepValue;

            /// <summary>
            /// Id 0. Each following field adds 6 to the level in its name, so id n is named n × 6
            /// dBSpl; for example, id 5 is "30 dBSpl".
            /// </summary>
            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _0_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _6_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _12_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _18_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _24_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _30_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _36_dBSpl;

            public static readonly DirectionalMicMicMatchingThresholdStep_10_0 _42_dBSpl;

            public static readonly Steps<DirectionalMicMicMatchingThresholdStep_10_0> Steps;

            private DirectionalMicMicMatchingThresholdStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator DirectionalMicMicMatchingThresholdStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator DirectionalMicMicMatchingThresholdStep_10_0(string name) => Steps.GetStepByName(name);

            static DirectionalMicMicMatchingThresholdStep_10_0()
            {
                // The sentinel is built first and kept out of the array, so only ids 0 to 7 are
                // listed as real steps. Names carry a space before "dBSpl", so the string for a
                // by-name cast reads like "18 dBSpl".
                Steps = new Steps<DirectionalMicMicMatchingThresholdStep_10_0>(UnknownStepValue = new DirectionalMicMicMatchingThresholdStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - DirectionalMicMicMatchingThreshold"),
                    new DirectionalMicMicMatchingThresholdStep_10_0[] {
                        _0_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 0, "0 dBSpl"),
                        _6_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 1, "6 dBSpl"),
                        _12_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 2, "12 dBSpl"),
                        _18_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 3, "18 dBSpl"),
                        _24_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 4, "24 dBSpl"),
                        _30_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 5, "30 dBSpl"),
                        _36_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 6, "36 dBSpl"),
                        _42_dBSpl = new DirectionalMicMicMatchingThresholdStep_10_0 ( 7, "42 dBSpl")
                    });
            }
        }
    }
}
