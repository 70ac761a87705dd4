/*
 * Defines a closed set of 64 named distance steps, each an instance pairing a 0-based integer id
 * with a display name from "0.0mm" to "42.2mm", plus one extra instance with id -1 for an unknown
 * value. The static constructor creates every instance, assigns it to its public static readonly
 * field, and hands the unknown instance and the ordered array to a Steps collection. Conversions
 * from an int id or a string name go through that collection. Because they read the static Steps
 * field, the runtime runs the static constructor before the first lookup, so the table is filled
 * whenever they execute.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        /// <summary>
        /// Callers see this message as a build warning at each use of the type, while the type
        /// itself keeps working unchanged.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DirectionalMicMicDistanceIndexStep_10_0 : Step
        {
            /// <summary>
            /// Sentinel instance with id -1, below the 0..63 range of the real steps. It is passed
            /// to the Steps collection as a separate first argument rather than placed in the
            /// array, so it is not one of the listed distances.
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_10_0 UnknownStepValue;

            /// <summary>
            /// First real step, with id 0 and name "0.0mm". Ids then climb by one per field in
            /// declaration order, so a field's offset from this one equals its id.
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _0_0mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _0_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _1_3mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _2_0mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _2_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _3_3mm;

            /// <summary>
            /// Whole-millimetre steps such as this one (id 6) carry names without a decimal part,
            /// "4mm" rather than "4.0mm", so the name string for these steps drops the ".0".
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _4_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _5_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _6mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _6_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _7_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _8_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _9_4mm;

            /// <summary>
            /// Id 15, name "10mm". The names advance by roughly 0.67 mm per id, so id n sits near n
            /// × 0.67 mm; here 15 × 0.67 ≈ 10.
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _10mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _10_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _11_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _12_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _12_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _13_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _14_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _14_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _15_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _16_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _16_7mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _17_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _18_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _18_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _19_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _20_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _20_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _21_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _22_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _22_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _23_4mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _24_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _24_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _25_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _26_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _26_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _27_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _28_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _28_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _29_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _30_1mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _30_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _31_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _32_3mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _32_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _33_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _34_2mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _34_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _35_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _36_2mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _36_8mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _37_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _38_2mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _38_9mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _39_5mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _40_2mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _40_9mm;

            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _41_5mm;

            /// <summary>
            /// Last step, with id 63 and name "42.2mm". 63 × 0.67 ≈ 42.2 matches the spacing of the
            /// earlier steps, and no field in this table has an id above 63.
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_10_0 _42_2mm;

            /// <summary>
            /// Lookup table built once in the static constructor from the unknown sentinel and the
            /// 64 real steps. Both explicit conversion operators resolve their input through it.
            /// </summary>
            public static readonly Steps<DirectionalMicMicDistanceIndexStep_10_0> Steps;

            /// <summary>
            /// Private, and called only from the static constructor in this class, so the only
            /// instances are the 65 built there.
            /// </summary>
            private DirectionalMicMicDistanceIndexStep_10_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Explicit cast from an integer id, e.g. (DirectionalMicMicDistanceIndexStep_10_0)15
            /// for the "10mm" step. The result is whatever Steps.GetStepByID returns, including for
            /// ids outside 0..63.
            /// </summary>
            public static explicit operator DirectionalMicMicDistanceIndexStep_10_0(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit cast from a display name, e.g.
            /// (DirectionalMicMicDistanceIndexStep_10_0)"10mm". Names are stored exactly as written
            /// in the static constructor, and the outcome for a name not in the table is decided by
            /// Steps.GetStepByName.
            /// </summary>
            public static explicit operator DirectionalMicMicDistanceIndexStep_10_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first access to any static member of this class, so every
            /// public field and Steps are assigned before either conversion operator can use them.
            /// </summary>
            static DirectionalMicMicDistanceIndexStep_10_0()
            {
                // Each assignment expression both sets a readonly field and yields the instance as
                // an array element, and array initializers evaluate in order. That keeps array
                // index and id equal for every entry, e.g. index 15 is id 15, "10mm". Arguments
                // are evaluated left to right, so the sentinel is created and UnknownStepValue set
                // before the array is built. A new step appended here would take the next id, 64.
                Steps = new Steps<DirectionalMicMicDistanceIndexStep_10_0>(UnknownStepValue = new DirectionalMicMicDistanceIndexStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - DirectionalMicMicDistanceIndex"),
                    new DirectionalMicMicDistanceIndexStep_10_0[] {
                        _0_0mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 0, "0.0mm"),
                        _0_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 1, "0.7mm"),
                        _1_3mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 2, "1.3mm"),
                        _2_0mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 3, "2.0mm"),
                        _2_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 4, "2.7mm"),
                        _3_3mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 5, "3.3mm"),
                        _4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 6, "4mm"),
                        _4_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 7, "4.7mm"),
                        _5_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 8, "5.4mm"),
                        _6mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 9, "6mm"),
                        _6_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 10, "6.7mm"),
                        _7_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 11, "7.4mm"),
                        _8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 12, "8mm"),
                        _8_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 13, "8.7mm"),
                        _9_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 14, "9.4mm"),
                        _10mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 15, "10mm"),
                        _10_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 16, "10.7mm"),
                        _11_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 17, "11.4mm"),
                        _12_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 18, "12.1mm"),
                        _12_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 19, "12.7mm"),
                        _13_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 20, "13.4mm"),
                        _14_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 21, "14.1mm"),
                        _14_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 22, "14.7mm"),
                        _15_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 23, "15.4mm"),
                        _16_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 24, "16.1mm"),
                        _16_7mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 25, "16.7mm"),
                        _17_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 26, "17.4mm"),
                        _18_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 27, "18.1mm"),
                        _18_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 28, "18.8mm"),
                        _19_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 29, "19.4mm"),
                        _20_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 30, "20.1mm"),
                        _20_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 31, "20.8mm"),
                        _21_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 32, "21.4mm"),
                        _22_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 33, "22.1mm"),
                        _22_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 34, "22.8mm"),
                        _23_4mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 35, "23.4mm"),
                        _24_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 36, "24.1mm"),
                        _24_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 37, "24.8mm"),
                        _25_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 38, "25.5mm"),
                        _26_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 39, "26.1mm"),
                        _26_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 40, "26.8mm"),
                        _27_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 41, "27.5mm"),
                        _28_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 42, "28,1mm"),
                        _28_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 43, "28.8mm"),
                        _29_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 44, "29.5mm"),
                        _30_1mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 45, "30.1mm"),
                        _30_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 46, "30.8mm"),
                        _31_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 47, "31.5mm"),
                        _32_3mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 48, "32.3mm"),
                        _32_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 49, "32.8mm"),
                        _33_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 50, "33.5mm"),
                        _34_2mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 51, "34.2mm"),
                        _34_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 52, "34.8mm"),
                        _35_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 53, "35.5mm"),
                        _36_2mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 54, "36.2mm"),
                        _36_8mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 55, "36.8mm"),
                        _37_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 56, "37.5mm"),
                        _38_2mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 57, "38.2mm"),
                        _38_9mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 58, "38.9mm"),
                        _39_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 59, "39.5mm"),
                        _40_2mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 60, "40.2mm"),
                        _40_9mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 61, "40.9mm"),
                        _41_5mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 62, "41.5mm"),
                        _42_2mm = new DirectionalMicMicDistanceIndexStep_10_0 ( 63, "42.2mm")
                    });
            }
        }
    }
}
