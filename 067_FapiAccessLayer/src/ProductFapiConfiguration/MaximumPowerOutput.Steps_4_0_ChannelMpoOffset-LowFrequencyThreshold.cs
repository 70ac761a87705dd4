/*
 * Defines fixed sets of named steps for five Maximum Power Output 4.0 settings, each a sealed
 * nested class that derives from Step. Every class builds its instances once in a static
 * constructor and stores each one in a static field. It then passes them all to a Steps registry,
 * with an UnknownStepValue at id -1 going first. Callers reach a step either through its field or
 * by an explicit conversion from an int id or a string name, and both conversions go to that
 * registry. Each class's private constructor limits its set to what its static constructor
 * creates.
 */
using System;



namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Configurations for the Maximum Power Output
    /// </summary>
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Steps for the NTC MaximumPowerOutput - ChannelMpoOffset feature
        /// Version 4.0
        /// </summary>
        public sealed partial class ChannelMpoOffsetStep_4_0 : Step
        {
            /// <summary>
            /// Looks the step up by its numeric id in the Steps registry; for example
            /// (ChannelMpoOffsetStep_4_0)5 asks for the step created as Minus5_dB. What comes back
            /// for an id outside -1..32 depends on GetStepByID.
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks the step up through GetStepByName; the names given at construction are display
            /// strings such as "-5 dB", not the field names.
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The runtime runs this once before the first use of any static member, so Steps and
            /// every step field are set before either conversion operator runs.
            /// </summary>
            static ChannelMpoOffsetStep_4_0()
            {
                // Each field is assigned inside the argument list, and C# evaluates arguments left
                // to right, so every field already holds its instance when the Steps constructor
                // receives it. UnknownStepValue goes first with id -1; after it, id n carries the
                // name "-n dB", giving 33 steps from 0 dB (id 0) down to -32 dB (id 32).
                Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoOffset"),
                    _0_dB = new(0, "0 dB"), 
                    Minus1_dB = new(1, "-1 dB"),
                    Minus2_dB = new(2, "-2 dB"),
                    Minus3_dB = new(3, "-3 dB"),
                    Minus4_dB = new(4, "-4 dB"),
                    Minus5_dB = new(5, "-5 dB"),
                    Minus6_dB = new(6, "-6 dB"),
                    Minus7_dB = new(7, "-7 dB"),
                    Minus8_dB = new(8, "-8 dB"),
                    Minus9_dB = new(9, "-9 dB"),
                    Minus10_dB = new(10, "-10 dB"),
                    Minus11_dB = new(11, "-11 dB"),
                    Minus12_dB = new(12, "-12 dB"),
                    Minus13_dB = new(13, "-13 dB"),
                    Minus14_dB = new(14, "-14 dB"),
                    Minus15_dB = new(15, "-15 dB"),
                    Minus16_dB = new(16, "-16 dB"),
                    Minus17_dB = new(17, "-17 dB"),
                    Minus18_dB = new(18, "-18 dB"),
                    Minus19_dB = new(19, "-19 dB"),
                    Minus20_dB = new(20, "-20 dB"),
                    Minus21_dB = new(21, "-21 dB"),
                    Minus22_dB = new(22, "-22 dB"),
                    Minus23_dB = new(23, "-23 dB"),
                    Minus24_dB = new(24, "-24 dB"),
                    Minus25_dB = new(25, "-25 dB"),
                    Minus26_dB = new(26, "-26 dB"),
                    Minus27_dB = new(27, "-27 dB"),
                    Minus28_dB = new(28, "-28 dB"),
                    Minus29_dB = new(29, "-29 dB"),
                    Minus30_dB = new(30, "-30 dB"),
                    Minus31_dB = new(31, "-31 dB"),
                    Minus32_dB = new(32, "-32 dB")
                    );
            }
            /// <summary>
            /// Private, so only the static constructor above can create steps and the set cannot
            /// grow at run time; id and name are handed to the Step base.
            /// </summary>
            private ChannelMpoOffsetStep_4_0(int id, string name) : base(id, name) { }
        }



        /// <summary>
        /// Steps for the NTC MaximumPowerOutput - ChannelMpoThresholds feature
        /// Version 4.0
        /// </summary>
        public sealed class ChannelMpoThresholdsStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0..63 range of the real steps.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_4_0 UnknownStepValue;

            /// <summary>
            /// Each field _n holds the step with id n and the decimal string of n as its name; all
            /// are readonly and set once in the static constructor.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_4_0 _0;
            public static readonly ChannelMpoThresholdsStep_4_0 _1;
            public static readonly ChannelMpoThresholdsStep_4_0 _2;
            public static readonly ChannelMpoThresholdsStep_4_0 _3;
            public static readonly ChannelMpoThresholdsStep_4_0 _4;
            public static readonly ChannelMpoThresholdsStep_4_0 _5;
            public static readonly ChannelMpoThresholdsStep_4_0 _6;
            public static readonly ChannelMpoThresholdsStep_4_0 _7;
            public static readonly ChannelMpoThresholdsStep_4_0 _8;
            public static readonly ChannelMpoThresholdsStep_4_0 _9;
            public static readonly ChannelMpoThresholdsStep_4_0 _10;
            public static readonly ChannelMpoThresholdsStep_4_0 _11;
            public static readonly ChannelMpoThresholdsStep_4_0 _12;
            public static readonly ChannelMpoThresholdsStep_4_0 _13;
            public static readonly ChannelMpoThresholdsStep_4_0 _14;
            public static readonly ChannelMpoThresholdsStep_4_0 _15;
            public static readonly ChannelMpoThresholdsStep_4_0 _16;
            public static readonly ChannelMpoThresholdsStep_4_0 _17;
            public static readonly ChannelMpoThresholdsStep_4_0 _18;
            public static readonly ChannelMpoThresholdsStep_4_0 _19;
            public static readonly ChannelMpoThresholdsStep_4_0 _20;
            public static readonly ChannelMpoThresholdsStep_4_0 _21;
            public static readonly ChannelMpoThresholdsStep_4_0 _22;
            public static readonly ChannelMpoThresholdsStep_4_0 _23;
            public static readonly ChannelMpoThresholdsStep_4_0 _24;
            public static readonly ChannelMpoThresholdsStep_4_0 _25;
            public static readonly ChannelMpoThresholdsStep_4_0 _26;
            public static readonly ChannelMpoThresholdsStep_4_0 _27;
            public static readonly ChannelMpoThresholdsStep_4_0 _28;
            public static readonly ChannelMpoThresholdsStep_4_0 _29;
            public static readonly ChannelMpoThresholdsStep_4_0 _30;
            public static readonly ChannelMpoThresholdsStep_4_0 _31;
            public static readonly ChannelMpoThresholdsStep_4_0 _32;
            public static readonly ChannelMpoThresholdsStep_4_0 _33;
            public static readonly ChannelMpoThresholdsStep_4_0 _34;
            public static readonly ChannelMpoThresholdsStep_4_0 _35;
            public static readonly ChannelMpoThresholdsStep_4_0 _36;
            public static readonly ChannelMpoThresholdsStep_4_0 _37;
            public static readonly ChannelMpoThresholdsStep_4_0 _38;
            public static readonly ChannelMpoThresholdsStep_4_0 _39;
            public static readonly ChannelMpoThresholdsStep_4_0 _40;
            public static readonly ChannelMpoThresholdsStep_4_0 _41;
            public static readonly ChannelMpoThresholdsStep_4_0 _42;
            public static readonly ChannelMpoThresholdsStep_4_0 _43;
            public static readonly ChannelMpoThresholdsStep_4_0 _44;
            public static readonly ChannelMpoThresholdsStep_4_0 _45;
            public static readonly ChannelMpoThresholdsStep_4_0 _46;
            public static readonly ChannelMpoThresholdsStep_4_0 _47;
            public static readonly ChannelMpoThresholdsStep_4_0 _48;
            public static readonly ChannelMpoThresholdsStep_4_0 _49;
            public static readonly ChannelMpoThresholdsStep_4_0 _50;
            public static readonly ChannelMpoThresholdsStep_4_0 _51;
            public static readonly ChannelMpoThresholdsStep_4_0 _52;
            public static readonly ChannelMpoThresholdsStep_4_0 _53;
            public static readonly ChannelMpoThresholdsStep_4_0 _54;
            public static readonly ChannelMpoThresholdsStep_4_0 _55;
            public static readonly ChannelMpoThresholdsStep_4_0 _56;
            public static readonly ChannelMpoThresholdsStep_4_0 _57;
            public static readonly ChannelMpoThresholdsStep_4_0 _58;
            public static readonly ChannelMpoThresholdsStep_4_0 _59;
            public static readonly ChannelMpoThresholdsStep_4_0 _60;
            public static readonly ChannelMpoThresholdsStep_4_0 _61;
            public static readonly ChannelMpoThresholdsStep_4_0 _62;
            public static readonly ChannelMpoThresholdsStep_4_0 _63;

            /// <summary>
            /// Registry of all 65 instances, UnknownStepValue plus 64 steps, used by both
            /// conversion operators.
            /// </summary>
            public static readonly Steps<ChannelMpoThresholdsStep_4_0> Steps;

            /// <summary>
            /// For example (ChannelMpoThresholdsStep_4_0)42 requests the step stored in _42.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Here every name is the decimal form of its id, so the step named "42" is the one
            /// that also carries id 42.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Same single-run initialisation as the offset steps: the registry exists before any
            /// lookup.
            /// </summary>
            static ChannelMpoThresholdsStep_4_0()
            {
                // Fields are assigned in argument order before the registry is built, and ids and
                // names run together from 0 to 63. Any declared field left out of this list stays
                // null and is missing from the registry.
                Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoThresholds"),
                    _0 = new(0 ,"0"), 
                    _1 = new(1, "1"),
                    _2 = new(2, "2"),
                    _3 = new(3, "3"),
                    _4 = new(4, "4"),
                    _5 = new(5, "5"),
                    _6 = new(6, "6"),
                    _7 = new(7, "7"),
                    _8 = new(8, "8"),
                    _9 = new(9, "9"),
                    _10 = new(10, "10"),
                    _11 = new(11, "11"),
                    _12 = new(12, "12"),
                    _13 = new(13, "13"),
                    _14 = new(14, "14"),
                    _15 = new(15, "15"),
                    _16 = new(16, "16"),
                    _17 = new(17, "17"),
                    _18 = new(18, "18"),
                    _19 = new(19, "19"),
                    _20 = new(20, "20"),
                    _21 = new(21, "21"),
                    _22 = new(22, "22"),
                    _23 = new(23, "23"),
                    _24 = new(24, "24"),
                    _25 = new(25, "25"),
                    _26 = new(26, "26"),
                    _27 = new(27, "27"),
                    _28 = new(28, "28"),
                    _29 = new(29, "29"),
                    _30 = new(30, "30"),
                    _31 = new(31, "31"),
                    _32 = new(32, "32"),
                    _33 = new(33, "33"),
                    _34 = new(34, "34"),
                    _35 = new(35, "35"),
                    _36 = new(36, "36"),
                    _37 = new(37, "37"),
                    _38 = new(38, "38"),
                    _39 = new(39, "39"),
                    _40 = new(40, "40"),
                    _41 = new(41, "41"),
                    _42 = new(42, "42"),
                    _43 = new(43, "43"),
                    _44 = new(44, "44"),
                    _45 = new(45, "45"),
                    _46 = new(46, "46"),
                    _47 = new(47, "47"),
                    _48 = new(48, "48"),
                    _49 = new(49, "49"),
                    _50 = new(50, "50"),
                    _51 = new(51, "51"),
                    _52 = new(52, "52"),
                    _53 = new(53, "53"),
                    _54 = new(54, "54"),
                    _55 = new(55, "55"),
                    _56 = new(56, "56"),
                    _57 = new(57, "57"),
                    _58 = new(58, "58"),
                    _59 = new(59, "59"),
                    _60 = new(60, "60"),
                    _61 = new(61, "61"),
                    _62 = new(62, "62"),
                    _63 = new(63, "63")
                    );
            }
            /// <summary>
            /// Private, closing the set to the 64 steps and the sentinel.
            /// </summary>
            private ChannelMpoThresholdsStep_4_0(int id, string name) : base(id, name) { }
        }
        



        /// <summary>
        /// Steps for the NTC MaximumPowerOutput - ConfiguredAgcoReserve feature
        /// Version 4.0
        /// </summary>
        public sealed class ConfiguredAgcoReserveStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this setting.
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_4_0 UnknownStepValue;


            /// <summary>
            /// Ids rise as the reserve falls: id 0 is 1.94 dB, id 1 is 1.02 dB, id 2 is 0.53 dB and
            /// id 3 is 0.27 dB, each value roughly half the one before.
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_4_0 _1_94_dB;
            public static readonly ConfiguredAgcoReserveStep_4_0 _1_02_dB;
            public static readonly ConfiguredAgcoReserveStep_4_0 _0_53_dB;
            public static readonly ConfiguredAgcoReserveStep_4_0 _0_27_dB;












            /// <summary>
            /// Holds UnknownStepValue and the four reserve steps.
            /// </summary>
            public static readonly Steps<ConfiguredAgcoReserveStep_4_0> Steps;

            /// <summary>
            /// (ConfiguredAgcoReserveStep_4_0)2 requests the 0.53 dB step, because the field names
            /// follow the value and not the id.
            /// </summary>
            public static explicit operator ConfiguredAgcoReserveStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names carry a decimal point and a unit, as in "1.94 dB".
            /// </summary>
            public static explicit operator ConfiguredAgcoReserveStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Builds all five instances once, before the first static use.
            /// </summary>
            static ConfiguredAgcoReserveStep_4_0()
            {
                // Ids are written as literals, so each reserve keeps its id even if these lines
                // are reordered; changing a literal changes which reserve that number selects.
                Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ConfiguredAgcoReserve"),

                    _1_94_dB = new(0, "1.94 dB"),
                    _1_02_dB = new(1, "1.02 dB"),
                    _0_53_dB = new(2, "0.53 dB"),
                    _0_27_dB = new(3, "0.27 dB"));
            }
            /// <summary>
            /// Only the static constructor creates reserve steps.
            /// </summary>
            private ConfiguredAgcoReserveStep_4_0(int id, string name) : base(id, name) { }


        }
        





        /// <summary>
        /// Steps for the NTC MaximumPowerOutput - LowFrequencySplitbandFilterFrequency feature
        /// Version 4.0
        /// </summary>
        public sealed class LowFrequencySplitbandFilterFrequencyStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this setting.
            /// </summary>
            public static readonly LowFrequencySplitbandFilterFrequencyStep_4_0 UnknownStepValue;


            /// <summary>
            /// Frequencies rise with the id: 0 is 543 Hz, 1 is 881 Hz, 2 is 1123 Hz and 3 is 1371
            /// Hz. The gaps are 338, 242 and 248 Hz, so frequency cannot be computed from the id
            /// and must be taken from the step.
            /// </summary>
            public static readonly LowFrequencySplitbandFilterFrequencyStep_4_0 _543_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_4_0 _881_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_4_0 _1123_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_4_0 _1371_Hz;







            /// <summary>
            /// Registry of the sentinel and the four frequency steps.
            /// </summary>
            public static readonly Steps<LowFrequencySplitbandFilterFrequencyStep_4_0> Steps;

            /// <summary>
            /// (LowFrequencySplitbandFilterFrequencyStep_4_0)1 requests the 881 Hz step.
            /// </summary>
            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names follow the pattern "543 Hz".
            /// </summary>
            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first static use.
            /// </summary>
            static LowFrequencySplitbandFilterFrequencyStep_4_0()
            {
                // Fields are set in argument order, so each one holds its instance before it is
                // passed to the registry.
                Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - LowFrequencySplitbandFilterFrequency"),
                    
                    _543_Hz = new(0, "543 Hz"),
                    _881_Hz = new(1, "881 Hz"),
                    _1123_Hz = new(2, "1123 Hz"),
                    _1371_Hz = new(3, "1371 Hz"));
            }
            /// <summary>
            /// Private, keeping the set to the four frequencies and the sentinel.
            /// </summary>
            private LowFrequencySplitbandFilterFrequencyStep_4_0(int id, string name) : base(id, name) { }
        }






        /// <summary>
        /// Steps for the NTC MaximumPowerOutput - LowFrequencyThreshold feature
        /// Version 4.0
        /// </summary>
        public sealed class LowFrequencyThresholdStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1; it is distinct from Off, which is a real step with id 0.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_4_0 UnknownStepValue;

            /// <summary>
            /// Id 0 is named "off" and, unlike ids 1 to 7, names no dB level.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_4_0 Off; 
            /// <summary>
            /// Ids 1 to 7 rise from -12 dB to -1.5 dB in uneven steps. The step is 2.5 dB from id 1
            /// to 2 and 2 dB from id 2 to 3, then 1.5 dB for each later id; for example, id 5 is
            /// -4.5 dB.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_4_0 Minus12_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus9_5_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus7_5_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus6_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus4_5_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus3_dB;
            public static readonly LowFrequencyThresholdStep_4_0 Minus1_5_dB;






            /// <summary>
            /// Registry of the sentinel and the eight threshold steps, Off included.
            /// </summary>
            public static readonly Steps<LowFrequencyThresholdStep_4_0> Steps;

            /// <summary>
            /// (LowFrequencyThresholdStep_4_0)0 requests Off and (LowFrequencyThresholdStep_4_0)7
            /// requests the -1.5 dB step.
            /// </summary>
            public static explicit operator LowFrequencyThresholdStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name for Off is lowercase "off"; the other names take the form "-9.5 dB".
            /// </summary>
            public static explicit operator LowFrequencyThresholdStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before the first static use, so the registry is ready for both operators.
            /// </summary>
            static LowFrequencyThresholdStep_4_0()
            {
                // Assignments inside the argument list run left to right, so every field is set
                // before the registry is built.
                Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - LowFrequencyThreshold"),
                    
                    Off = new(0, "off"),
                    Minus12_dB = new(1, "-12 dB"),
                    Minus9_5_dB = new(2, "-9.5 dB"),
                    Minus7_5_dB = new(3, "-7.5 dB"),
                    Minus6_dB = new(4, "-6 dB"),
                    Minus4_5_dB = new(5, "-4.5 dB"),
                    Minus3_dB = new(6, "-3 dB"),
                    Minus1_5_dB = new(7, "-1.5 dB"));
            }
            /// <summary>
            /// Only the static constructor creates threshold steps.
            /// </summary>
            private LowFrequencyThresholdStep_4_0(int id, string name) : base(id, name) { }
        }





    }
}
