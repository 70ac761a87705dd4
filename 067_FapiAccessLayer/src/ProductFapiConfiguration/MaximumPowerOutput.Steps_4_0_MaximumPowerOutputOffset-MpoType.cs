namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// NOTE FOR ADVANCED AUDIOLOGIST - Hearing Aid Configuration for Advanced Audiologist - Limiters - Maximum Power Output and WTH Limiter
    /// </summary>
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// NOTE FOR ADVANCED AUDIOLOGIST - Hearing Aid Configuration for Advanced Audiologist - Limiters - Maximum Power Output (MPO) and WTH Limiter
        /// The Maximum Power Output (MPO) field stores the maximum power output in dBs SPL above the maximum input of 98 dB SPL.
        /// </summary>
        public sealed class MaximumPowerOutputOffsetStep_4_0 : Step
        {
            /// <summary> Unknown value encountered during deserialization </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 UnknownStepValue;

            /// <summary> Step type: 0 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _0;
            /// <summary> Step type: 1 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _1;
            /// <summary> Step type: 2 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _2;
            /// <summary> Step type: 3 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _3;
            /// <summary> Step type: 4 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _4;
            /// <summary> Step type: 5 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _5;
            /// <summary> Step type: 6 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _6;
            /// <summary> Step type: 7 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _7;
            /// <summary> Step type: 8 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _8;
            /// <summary> Step type: 9 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _9;
            /// <summary> Step type: 10 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _10;
            /// <summary> Step type: 11 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _11;
            /// <summary> Step type: 12 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _12;
            /// <summary> Step type: 13 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _13;
            /// <summary> Step type: 14 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _14;
            /// <summary> Step type: 15 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _15;
            /// <summary> Step type: 16 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _16;
            /// <summary> Step type: 17 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _17;
            /// <summary> Step type: 18 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _18;
            /// <summary> Step type: 19 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _19;
            /// <summary> Step type: 20 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _20;
            /// <summary> Step type: 21 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _21;
            /// <summary> Step type: 22 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _22;
            /// <summary> Step type: 23 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _23;
            /// <summary> Step type: 24 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _24;
            /// <summary> Step type: 25 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _25;
            /// <summary> Step type: 26 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _26;
            /// <summary> Step type: 27 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _27;
            /// <summary> Step type: 28 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _28;
            /// <summary> Step type: 29 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _29;
            /// <summary> Step type: 30 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _30;
            /// <summary> Step type: 31 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _31;
            /// <summary> Step type: 32 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _32;
            /// <summary> Step type: 33 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _33;
            /// <summary> Step type: 34 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _34;
            /// <summary> Step type: 35 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _35;
            /// <summary> Step type: 36 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _36;
            /// <summary> Step type: 37 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _37;
            /// <summary> Step type: 38 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _38;
            /// <summary> Step type: 39 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _39;
            /// <summary> Step type: 40 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _40;
            /// <summary> Step type: 41 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _41;
            /// <summary> Step type: 42 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _42;
            /// <summary> Step type: 43 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _43;
            /// <summary> Step type: 44 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _44;
            /// <summary> Step type: 45 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _45;
            /// <summary> Step type: 46 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _46;
            /// <summary> Step type: 47 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _47;
            /// <summary> Step type: 48 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _48;
            /// <summary> Step type: 49 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _49;
            /// <summary> Step type: 50 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _50;
            /// <summary> Step type: 51 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _51;
            /// <summary> Step type: 52 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _52;
            /// <summary> Step type: 53 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _53;
            /// <summary> Step type: 54 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _54;
            /// <summary> Step type: 55 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _55;
            /// <summary> Step type: 56 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _56;
            /// <summary> Step type: 57 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _57;
            /// <summary> Step type: 58 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _58;
            /// <summary> Step type: 59 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _59;
            /// <summary> Step type: 60 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _60;
            /// <summary> Step type: 61 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _61;
            /// <summary> Step type: 62 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _62;
            /// <summary> Step type: 63 of type UINT6 </summary>
            public static readonly MaximumPowerOutputOffsetStep_4_0 _63;
            /// <summary> Contains all known enumeration values for the enum type MaximumPowerOutputOffsetStep_4_0 </summary>
            public static readonly Steps<MaximumPowerOutputOffsetStep_4_0> Steps;

            /// <summary> Returns the step with the provided ID </summary>
            /// <param name="id"> The step ID </param>
            /// <returns> Returns the step with the provided ID, or the step Unknown if no step with the ID is known by this class </returns>
            public static explicit operator MaximumPowerOutputOffsetStep_4_0(int id)
            {
                // Any int is accepted here and range handling is left to the Steps table. The
                // known IDs are exactly 0 to 63, plus -1 used by UnknownStepValue.
                return Steps.GetStepByID(id);
            }
            /// <summary> Returns the step with the provided name </summary>
            /// <param name="name"> The step name </param>
            /// <returns> Returns the step with the provided name, or the step Unknown if no step with the name is known by this class </returns>
            public static explicit operator MaximumPowerOutputOffsetStep_4_0(string name)
            {
                // Names are matched against the strings given in the static constructor, "0" to
                // "63". For this type they carry no unit, unlike the threshold names such as
                // "-12dB". How case or surrounding spaces are treated is up to the table.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// With an explicit static constructor, the runtime runs this body once, before the
            /// first use of any static member, including the Steps reads in the two conversion
            /// operators. The fields and the table are therefore filled before any lookup reaches
            /// them. Other threads touching the type wait until the body has finished.
            /// </summary>
            static MaximumPowerOutputOffsetStep_4_0()
            {
                // Each assignment expression stores the same new instance both in its named field
                // and in the array handed to Steps, so _17 and the entry the table holds for ID 17
                // are one object. A new step needs both its field declaration and an entry here.
                // An entry without the field assignment leaves that field null. A field without an
                // entry is never set and cannot be found by ID or by name. UnknownStepValue is
                // built first, as the first argument, with ID -1. That ID lies outside 0 to 63, so
                // no real step shares it. IDs 0 to 63 cover all 64 values a UINT6 can hold, so
                // every 6-bit raw value has a named step. Each name is the decimal spelling of its
                // ID, so ID 17 is named "17". Going by the class summary, ID 20 stands for 20 dB
                // above the 98 dB SPL maximum input, which is 118 dB SPL. Keep IDs and names
                // unique, since lookups go by either one.
                Steps = new Steps<MaximumPowerOutputOffsetStep_4_0>(UnknownStepValue = new MaximumPowerOutputOffsetStep_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - MaximumPowerOutputOffset"),
                new MaximumPowerOutputOffsetStep_4_0[] { 
                    _0 = new MaximumPowerOutputOffsetStep_4_0( 0, "0"),
                    _1 = new MaximumPowerOutputOffsetStep_4_0( 1, "1"),
                    _2 = new MaximumPowerOutputOffsetStep_4_0( 2, "2"),
                    _3 = new MaximumPowerOutputOffsetStep_4_0( 3, "3"),
                    _4 = new MaximumPowerOutputOffsetStep_4_0( 4, "4"),
                    _5 = new MaximumPowerOutputOffsetStep_4_0( 5, "5"),
                    _6 = new MaximumPowerOutputOffsetStep_4_0( 6, "6"),
                    _7 = new MaximumPowerOutputOffsetStep_4_0( 7, "7"),
                    _8 = new MaximumPowerOutputOffsetStep_4_0( 8, "8"),
                    _9 = new MaximumPowerOutputOffsetStep_4_0( 9, "9"),
                    _10 = new MaximumPowerOutputOffsetStep_4_0( 10, "10"),
                    _11 = new MaximumPowerOutputOffsetStep_4_0( 11, "11"),
                    _12 = new MaximumPowerOutputOffsetStep_4_0( 12, "12"),
                    _13 = new MaximumPowerOutputOffsetStep_4_0( 13, "13"),
                    _14 = new MaximumPowerOutputOffsetStep_4_0( 14, "14"),
                    _15 = new MaximumPowerOutputOffsetStep_4_0( 15, "15"),
                    _16 = new MaximumPowerOutputOffsetStep_4_0( 16, "16"),
                    _17 = new MaximumPowerOutputOffsetStep_4_0( 17, "17"),
                    _18 = new MaximumPowerOutputOffsetStep_4_0( 18, "18"),
                    _19 = new MaximumPowerOutputOffsetStep_4_0( 19, "19"),
                    _20 = new MaximumPowerOutputOffsetStep_4_0( 20, "20"),
                    _21 = new MaximumPowerOutputOffsetStep_4_0( 21, "21"),
                    _22 = new MaximumPowerOutputOffsetStep_4_0( 22, "22"),
                    _23 = new MaximumPowerOutputOffsetStep_4_0( 23, "23"),
                    _24 = new MaximumPowerOutputOffsetStep_4_0( 24, "24"),
                    _25 = new MaximumPowerOutputOffsetStep_4_0( 25, "25"),
                    _26 = new MaximumPowerOutputOffsetStep_4_0( 26, "26"),
                    _27 = new MaximumPowerOutputOffsetStep_4_0( 27, "27"),
                    _28 = new MaximumPowerOutputOffsetStep_4_0( 28, "28"),
                    _29 = new MaximumPowerOutputOffsetStep_4_0( 29, "29"),
                    _30 = new MaximumPowerOutputOffsetStep_4_0( 30, "30"),
                    _31 = new MaximumPowerOutputOffsetStep_4_0( 31, "31"),
                    _32 = new MaximumPowerOutputOffsetStep_4_0( 32, "32"),
                    _33 = new MaximumPowerOutputOffsetStep_4_0( 33, "33"),
                    _34 = new MaximumPowerOutputOffsetStep_4_0( 34, "34"),
                    _35 = new MaximumPowerOutputOffsetStep_4_0( 35, "35"),
                    _36 = new MaximumPowerOutputOffsetStep_4_0( 36, "36"),
                    _37 = new MaximumPowerOutputOffsetStep_4_0( 37, "37"),
                    _38 = new MaximumPowerOutputOffsetStep_4_0( 38, "38"),
                    _39 = new MaximumPowerOutputOffsetStep_4_0( 39, "39"),
                    _40 = new MaximumPowerOutputOffsetStep_4_0( 40, "40"),
                    _41 = new MaximumPowerOutputOffsetStep_4_0( 41, "41"),
                    _42 = new MaximumPowerOutputOffsetStep_4_0( 42, "42"),
                    _43 = new MaximumPowerOutputOffsetStep_4_0( 43, "43"),
                    _44 = new MaximumPowerOutputOffsetStep_4_0( 44, "44"),
                    _45 = new MaximumPowerOutputOffsetStep_4_0( 45, "45"),
                    _46 = new MaximumPowerOutputOffsetStep_4_0( 46, "46"),
                    _47 = new MaximumPowerOutputOffsetStep_4_0( 47, "47"),
                    _48 = new MaximumPowerOutputOffsetStep_4_0( 48, "48"),
                    _49 = new MaximumPowerOutputOffsetStep_4_0( 49, "49"),
                    _50 = new MaximumPowerOutputOffsetStep_4_0( 50, "50"),
                    _51 = new MaximumPowerOutputOffsetStep_4_0( 51, "51"),
                    _52 = new MaximumPowerOutputOffsetStep_4_0( 52, "52"),
                    _53 = new MaximumPowerOutputOffsetStep_4_0( 53, "53"),
                    _54 = new MaximumPowerOutputOffsetStep_4_0( 54, "54"),
                    _55 = new MaximumPowerOutputOffsetStep_4_0( 55, "55"),
                    _56 = new MaximumPowerOutputOffsetStep_4_0( 56, "56"),
                    _57 = new MaximumPowerOutputOffsetStep_4_0( 57, "57"),
                    _58 = new MaximumPowerOutputOffsetStep_4_0( 58, "58"),
                    _59 = new MaximumPowerOutputOffsetStep_4_0( 59, "59"),
                    _60 = new MaximumPowerOutputOffsetStep_4_0( 60, "60"),
                    _61 = new MaximumPowerOutputOffsetStep_4_0( 61, "61"),
                    _62 = new MaximumPowerOutputOffsetStep_4_0( 62, "62"),
                    _63 = new MaximumPowerOutputOffsetStep_4_0( 63, "63"),
                });
            }

            /// <summary>
            /// The constructor is private and the class is sealed, so no code outside this class
            /// can create a step. The 65 instances built in the static constructor are the whole
            /// set of values.
            /// </summary>
            private MaximumPowerOutputOffsetStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// NOTE FOR ADVANCED AUDIOLOGIST - Hearing Aid Configuration for Advanced Audiologist - Limiters - Maximum Power Output and WTH Limiter
        /// WTH Limiter : WTH_OUT is top threshold.
        /// </summary>
        public sealed class MpoThresholdsForSafetyLimiterStep_4_0 : Step
        {
            /// <summary> Unknown value encountered during deserialization </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 UnknownStepValue;

            /// <summary> Step type: 0dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 _0dB;
            /// <summary> Step type: -1dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus1dB;
            /// <summary> Step type: -2dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus2dB;
            /// <summary> Step type: -3dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus3dB;
            /// <summary> Step type: -4dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus4dB;
            /// <summary> Step type: -5dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus5dB;
            /// <summary> Step type: -6dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus6dB;
            /// <summary> Step type: -7dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus7dB;
            /// <summary> Step type: -8dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus8dB;
            /// <summary> Step type: -9dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus9dB;
            /// <summary> Step type: -10dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus10dB;
            /// <summary> Step type: -11dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus11dB;
            /// <summary> Step type: -12dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus12dB;
            /// <summary> Step type: -13dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus13dB;
            /// <summary> Step type: -14dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus14dB;
            /// <summary> Step type: -15dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus15dB;
            /// <summary> Step type: -16dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus16dB;
            /// <summary> Step type: -17dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus17dB;
            /// <summary> Step type: -18dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus18dB;
            /// <summary> Step type: -19dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus19dB;
            /// <summary> Step type: -20dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus20dB;
            /// <summary> Step type: -21dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus21dB;
            /// <summary> Step type: -22dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus22dB;
            /// <summary> Step type: -23dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus23dB;
            /// <summary> Step type: -24dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus24dB;
            /// <summary> Step type: -25dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus25dB;
            /// <summary> Step type: -26dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus26dB;
            /// <summary> Step type: -27dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus27dB;
            /// <summary> Step type: -28dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus28dB;
            /// <summary> Step type: -29dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus29dB;
            /// <summary> Step type: -30dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus30dB;
            /// <summary> Step type: -31dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus31dB;
            /// <summary> Step type: -32dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus32dB;
            /// <summary> Step type: -33dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus33dB;
            /// <summary> Step type: -34dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus34dB;
            /// <summary> Step type: -35dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus35dB;
            /// <summary> Step type: -36dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus36dB;
            /// <summary> Step type: -37dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus37dB;
            /// <summary> Step type: -38dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus38dB;
            /// <summary> Step type: -39dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus39dB;
            /// <summary> Step type: -40dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus40dB;
            /// <summary> Step type: -41dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus41dB;
            /// <summary> Step type: -42dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus42dB;
            /// <summary> Step type: -43dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus43dB;
            /// <summary> Step type: -44dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus44dB;
            /// <summary> Step type: -45dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus45dB;
            /// <summary> Step type: -46dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus46dB;
            /// <summary> Step type: -47dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus47dB;
            /// <summary> Step type: -48dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus48dB;
            /// <summary> Step type: -49dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus49dB;
            /// <summary> Step type: -50dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus50dB;
            /// <summary> Step type: -51dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus51dB;
            /// <summary> Step type: -52dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus52dB;
            /// <summary> Step type: -53dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus53dB;
            /// <summary> Step type: -54dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus54dB;
            /// <summary> Step type: -55dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus55dB;
            /// <summary> Step type: -56dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus56dB;
            /// <summary> Step type: -57dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus57dB;
            /// <summary> Step type: -58dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus58dB;
            /// <summary> Step type: -59dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus59dB;
            /// <summary> Step type: -60dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus60dB;
            /// <summary> Step type: -61dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus61dB;
            /// <summary> Step type: -62dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus62dB;
            /// <summary> Step type: -63dB of type UINT6 </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_4_0 Minus63dB;
            /// <summary> Contains all known enumeration values for the enum type MpoThresholdsForSafetyLimiterStep_4_0 </summary>
            public static readonly Steps<MpoThresholdsForSafetyLimiterStep_4_0> Steps;

            /// <summary> Returns the step with the provided ID </summary>
            /// <param name="id"> The step ID </param>
            /// <returns> Returns the step with the provided ID, or the step Unknown if no step with the ID is known by this class </returns>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_4_0(int id)
            {
                // Callers pass the unsigned step number, not the signed dB value. Converting 12
                // gives Minus12dB, while -12 matches no step ID.
                return Steps.GetStepByID(id);
            }
            /// <summary> Returns the step with the provided name </summary>
            /// <param name="name"> The step name </param>
            /// <returns> Returns the step with the provided name, or the step Unknown if no step with the name is known by this class </returns>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_4_0(string name)
            {
                // Name lookups need the signed text with its unit, such as "-12dB". The strings
                // "12", "-12" and "-0dB" appear in no entry of the static constructor. The field
                // names are not the keys either: Minus12dB is stored under "-12dB".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// An explicit static constructor, as in the offset type: this body runs once, before
            /// the first use of any static member. The conversion operators therefore read Steps
            /// only after every field and table entry has been set.
            /// </summary>
            static MpoThresholdsForSafetyLimiterStep_4_0()
            {
                // Here the ID is the size of the attenuation and only the name carries the minus
                // sign. ID 12 is named "-12dB" and held in the field Minus12dB. A raw UINT6
                // threshold is therefore never negative, and the sign exists only in the names. ID
                // 0 is named "0dB", not "-0dB". Its field is _0dB because a C# identifier cannot
                // start with a digit. IDs 0 to 63 again cover the full UINT6 range, and -1 for
                // UnknownStepValue lies outside it. As in the offset type, each step needs both
                // its field assignment and its array entry, or the field stays null or the lookup
                // misses it.
                Steps = new Steps<MpoThresholdsForSafetyLimiterStep_4_0>(UnknownStepValue = new MpoThresholdsForSafetyLimiterStep_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - MpoThresholdsForSafetyLimiter"),
                new MpoThresholdsForSafetyLimiterStep_4_0[] { 
                    _0dB = new MpoThresholdsForSafetyLimiterStep_4_0( 0, "0dB"),
                    Minus1dB = new MpoThresholdsForSafetyLimiterStep_4_0( 1, "-1dB"),
                    Minus2dB = new MpoThresholdsForSafetyLimiterStep_4_0( 2, "-2dB"),
                    Minus3dB = new MpoThresholdsForSafetyLimiterStep_4_0( 3, "-3dB"),
                    Minus4dB = new MpoThresholdsForSafetyLimiterStep_4_0( 4, "-4dB"),
                    Minus5dB = new MpoThresholdsForSafetyLimiterStep_4_0( 5, "-5dB"),
                    Minus6dB = new MpoThresholdsForSafetyLimiterStep_4_0( 6, "-6dB"),
                    Minus7dB = new MpoThresholdsForSafetyLimiterStep_4_0( 7, "-7dB"),
                    Minus8dB = new MpoThresholdsForSafetyLimiterStep_4_0( 8, "-8dB"),
                    Minus9dB = new MpoThresholdsForSafetyLimiterStep_4_0( 9, "-9dB"),
                    Minus10dB = new MpoThresholdsForSafetyLimiterStep_4_0( 10, "-10dB"),
                    Minus11dB = new MpoThresholdsForSafetyLimiterStep_4_0( 11, "-11dB"),
                    Minus12dB = new MpoThresholdsForSafetyLimiterStep_4_0( 12, "-12dB"),
                    Minus13dB = new MpoThresholdsForSafetyLimiterStep_4_0( 13, "-13dB"),
                    Minus14dB = new MpoThresholdsForSafetyLimiterStep_4_0( 14, "-14dB"),
                    Minus15dB = new MpoThresholdsForSafetyLimiterStep_4_0( 15, "-15dB"),
                    Minus16dB = new MpoThresholdsForSafetyLimiterStep_4_0( 16, "-16dB"),
                    Minus17dB = new MpoThresholdsForSafetyLimiterStep_4_0( 17, "-17dB"),
                    Minus18dB = new MpoThresholdsForSafetyLimiterStep_4_0( 18, "-18dB"),
                    Minus19dB = new MpoThresholdsForSafetyLimiterStep_4_0( 19, "-19dB"),
                    Minus20dB = new MpoThresholdsForSafetyLimiterStep_4_0( 20, "-20dB"),
                    Minus21dB = new MpoThresholdsForSafetyLimiterStep_4_0( 21, "-21dB"),
                    Minus22dB = new MpoThresholdsForSafetyLimiterStep_4_0( 22, "-22dB"),
                    Minus23dB = new MpoThresholdsForSafetyLimiterStep_4_0( 23, "-23dB"),
                    Minus24dB = new MpoThresholdsForSafetyLimiterStep_4_0( 24, "-24dB"),
                    Minus25dB = new MpoThresholdsForSafetyLimiterStep_4_0( 25, "-25dB"),
                    Minus26dB = new MpoThresholdsForSafetyLimiterStep_4_0( 26, "-26dB"),
                    Minus27dB = new MpoThresholdsForSafetyLimiterStep_4_0( 27, "-27dB"),
                    Minus28dB = new MpoThresholdsForSafetyLimiterStep_4_0( 28, "-28dB"),
                    Minus29dB = new MpoThresholdsForSafetyLimiterStep_4_0( 29, "-29dB"),
                    Minus30dB = new MpoThresholdsForSafetyLimiterStep_4_0( 30, "-30dB"),
                    Minus31dB = new MpoThresholdsForSafetyLimiterStep_4_0( 31, "-31dB"),
                    Minus32dB = new MpoThresholdsForSafetyLimiterStep_4_0( 32, "-32dB"),
                    Minus33dB = new MpoThresholdsForSafetyLimiterStep_4_0( 33, "-33dB"),
                    Minus34dB = new MpoThresholdsForSafetyLimiterStep_4_0( 34, "-34dB"),
                    Minus35dB = new MpoThresholdsForSafetyLimiterStep_4_0( 35, "-35dB"),
                    Minus36dB = new MpoThresholdsForSafetyLimiterStep_4_0( 36, "-36dB"),
                    Minus37dB = new MpoThresholdsForSafetyLimiterStep_4_0( 37, "-37dB"),
                    Minus38dB = new MpoThresholdsForSafetyLimiterStep_4_0( 38, "-38dB"),
                    Minus39dB = new MpoThresholdsForSafetyLimiterStep_4_0( 39, "-39dB"),
                    Minus40dB = new MpoThresholdsForSafetyLimiterStep_4_0( 40, "-40dB"),
                    Minus41dB = new MpoThresholdsForSafetyLimiterStep_4_0( 41, "-41dB"),
                    Minus42dB = new MpoThresholdsForSafetyLimiterStep_4_0( 42, "-42dB"),
                    Minus43dB = new MpoThresholdsForSafetyLimiterStep_4_0( 43, "-43dB"),
                    Minus44dB = new MpoThresholdsForSafetyLimiterStep_4_0( 44, "-44dB"),
                    Minus45dB = new MpoThresholdsForSafetyLimiterStep_4_0( 45, "-45dB"),
                    Minus46dB = new MpoThresholdsForSafetyLimiterStep_4_0( 46, "-46dB"),
                    Minus47dB = new MpoThresholdsForSafetyLimiterStep_4_0( 47, "-47dB"),
                    Minus48dB = new MpoThresholdsForSafetyLimiterStep_4_0( 48, "-48dB"),
                    Minus49dB = new MpoThresholdsForSafetyLimiterStep_4_0( 49, "-49dB"),
                    Minus50dB = new MpoThresholdsForSafetyLimiterStep_4_0( 50, "-50dB"),
                    Minus51dB = new MpoThresholdsForSafetyLimiterStep_4_0( 51, "-51dB"),
                    Minus52dB = new MpoThresholdsForSafetyLimiterStep_4_0( 52, "-52dB"),
                    Minus53dB = new MpoThresholdsForSafetyLimiterStep_4_0( 53, "-53dB"),
                    Minus54dB = new MpoThresholdsForSafetyLimiterStep_4_0( 54, "-54dB"),
                    Minus55dB = new MpoThresholdsForSafetyLimiterStep_4_0( 55, "-55dB"),
                    Minus56dB = new MpoThresholdsForSafetyLimiterStep_4_0( 56, "-56dB"),
                    Minus57dB = new MpoThresholdsForSafetyLimiterStep_4_0( 57, "-57dB"),
                    Minus58dB = new MpoThresholdsForSafetyLimiterStep_4_0( 58, "-58dB"),
                    Minus59dB = new MpoThresholdsForSafetyLimiterStep_4_0( 59, "-59dB"),
                    Minus60dB = new MpoThresholdsForSafetyLimiterStep_4_0( 60, "-60dB"),
                    Minus61dB = new MpoThresholdsForSafetyLimiterStep_4_0( 61, "-61dB"),
                    Minus62dB = new MpoThresholdsForSafetyLimiterStep_4_0( 62, "-62dB"),
                    Minus63dB = new MpoThresholdsForSafetyLimiterStep_4_0( 63, "-63dB"),
                });
            }

            /// <summary>
            /// The constructor is private and the class is sealed, so the 65 instances built in the
            /// static constructor, 64 thresholds plus UnknownStepValue, are the only values of this
            /// type.
            /// </summary>
            private MpoThresholdsForSafetyLimiterStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// NOTE FOR ADVANCED AUDIOLOGIST - Hearing Aid Configuration for Advanced Audiologist - Limiters - Maximum Power Output and WTH Limiter - MPO Type
        /// </summary>
        public sealed partial class MpoTypeStep_4_0 : Step
        {
            /// <summary> Unknown value encountered during deserialization </summary>
            public static readonly MpoTypeStep_4_0 UnknownStepValue;

            /// <summary> Step type: Broadband of type UINT6 </summary>
            public static readonly MpoTypeStep_4_0 Broadband;
            /// <summary> Step type: Both of type UINT6 </summary>
            public static readonly MpoTypeStep_4_0 Both;
            /// <summary> Contains all known enumeration values for the enum type MpoTypeStep_4_0 </summary>
            public static readonly Steps<MpoTypeStep_4_0> Steps;

            /// <summary> Returns the step with the provided ID </summary>
            /// <param name="id"> The step ID </param>
            /// <returns> Returns the step with the provided ID, or the step Unknown if no step with the ID is known by this class </returns>
            public static explicit operator MpoTypeStep_4_0(int id)
            {
                // This lookup follows the same Steps table pattern as the two types above. Only
                // Broadband and Both are declared as named steps, so far fewer raw 6-bit values
                // match a step here than in the offset or threshold types.
                return Steps.GetStepByID(id);
            }
            /// <summary> Returns the step with the provided name </summary>
            /// <param name="name"> The step name </param>
            /// <returns> Returns the step with the provided name, or the step Unknown if no step with the name is known by this class </returns>
            public static explicit operator MpoTypeStep_4_0(string name)
            {
                // The string must match a step name as the table stores it. The field names
                // Broadband and Both are C# identifiers, and, as the threshold type shows with
                // Minus12dB and "-12dB", a field name need not be the lookup name.
                return Steps.GetStepByName(name);
            }
        }
    }
}
