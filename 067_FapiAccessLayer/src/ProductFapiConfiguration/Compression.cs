/*
 * Defines closed sets of named values for compression settings, one sealed class per setting. Each
 * class follows one pattern: a private constructor pairs an integer id with a display name, and
 * the static constructor creates every allowed instance once and stores it in a public static
 * field. It then hands them all to a Steps collection. Two explicit casts turn an int or a string
 * back into one of those instances through that collection. Each class also has an
 * UnknownStepValue with id -1, which is passed to the collection separately from the array of
 * listed values.
 */
using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        #region Table 15.b: Compression 3.1

        /// <summary>
        /// Compression Kneepoint Offset - Step_3_1
        /// </summary>
        public sealed class CompressionKneepointOffsetStep_3_1 : Step
        {
            /// <summary>
            /// Sentinel entry with id -1. It is given to the Steps constructor as its own argument
            /// rather than inside the array, so it is not one of the 128 numbered offsets.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_3_1 UnknownStepValue;

            /// <summary>
            /// One field for each offset from 0 to 127. The field _n always holds the instance
            /// whose id is n and whose name is the decimal text of n, so _42 has id 42 and name
            /// "42".
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_3_1
                _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15,
                _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
                _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47,
                _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63,
                _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79,
                _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95,
                _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111,
                _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127;

            /// <summary>
            /// Lookup table that both cast operators go through. The static constructor assigns it
            /// after all of the instances above exist.
            /// </summary>
            public static readonly Steps<CompressionKneepointOffsetStep_3_1> Steps;

            /// <summary>
            /// Asks the Steps table for the entry with this id, so
            /// (CompressionKneepointOffsetStep_3_1)42 targets the same entry as the field _42. What
            /// comes back for an id outside 0..127 depends on GetStepByID.
            /// </summary>
            public static explicit operator CompressionKneepointOffsetStep_3_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Matches on the name strings given to the constructor, which here are plain digits.
            /// For example, "42" targets _42, whereas a padded form such as "042" is not one of the
            /// registered names.
            /// </summary>
            public static explicit operator CompressionKneepointOffsetStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Runs once, before the first use of any static member of this class, so the cast
            /// operators never see Steps unassigned. C# evaluates arguments left to right, so
            /// UnknownStepValue is assigned first and the array fields follow in order from _0 to
            /// _127.
            /// </summary>
            static CompressionKneepointOffsetStep_3_1()
            {
                // Each field is assigned inside the argument expression itself. This lets the same
                // instance be reachable both through its named field and through the Steps table.
                Steps = new Steps<CompressionKneepointOffsetStep_3_1>(
                    UnknownStepValue = new CompressionKneepointOffsetStep_3_1(-1, "UnknownStepValue - Compression 3.1 - CompressionKneepointOffset"),
                    new CompressionKneepointOffsetStep_3_1[]
                    {
                        _0    = new CompressionKneepointOffsetStep_3_1(0, "0"),    _1    = new CompressionKneepointOffsetStep_3_1(1, "1"),    _2    = new CompressionKneepointOffsetStep_3_1(2, "2"),    _3    = new CompressionKneepointOffsetStep_3_1(3, "3"),
                        _4    = new CompressionKneepointOffsetStep_3_1(4, "4"),    _5    = new CompressionKneepointOffsetStep_3_1(5, "5"),    _6    = new CompressionKneepointOffsetStep_3_1(6, "6"),    _7    = new CompressionKneepointOffsetStep_3_1(7, "7"),
                        _8    = new CompressionKneepointOffsetStep_3_1(8, "8"),    _9    = new CompressionKneepointOffsetStep_3_1(9, "9"),    _10   = new CompressionKneepointOffsetStep_3_1(10, "10"),  _11   = new CompressionKneepointOffsetStep_3_1(11, "11"),
                        _12   = new CompressionKneepointOffsetStep_3_1(12, "12"),  _13   = new CompressionKneepointOffsetStep_3_1(13, "13"),  _14   = new CompressionKneepointOffsetStep_3_1(14, "14"),  _15   = new CompressionKneepointOffsetStep_3_1(15, "15"),
                        _16   = new CompressionKneepointOffsetStep_3_1(16, "16"),  _17   = new CompressionKneepointOffsetStep_3_1(17, "17"),  _18   = new CompressionKneepointOffsetStep_3_1(18, "18"),  _19   = new CompressionKneepointOffsetStep_3_1(19, "19"),
                        _20   = new CompressionKneepointOffsetStep_3_1(20, "20"),  _21   = new CompressionKneepointOffsetStep_3_1(21, "21"),  _22   = new CompressionKneepointOffsetStep_3_1(22, "22"),  _23   = new CompressionKneepointOffsetStep_3_1(23, "23"),
                        _24   = new CompressionKneepointOffsetStep_3_1(24, "24"),  _25   = new CompressionKneepointOffsetStep_3_1(25, "25"),  _26   = new CompressionKneepointOffsetStep_3_1(26, "26"),  _27   = new CompressionKneepointOffsetStep_3_1(27, "27"),
                        _28   = new CompressionKneepointOffsetStep_3_1(28, "28"),  _29   = new CompressionKneepointOffsetStep_3_1(29, "29"),  _30   = new CompressionKneepointOffsetStep_3_1(30, "30"),  _31   = new CompressionKneepointOffsetStep_3_1(31, "31"),
                        _32   = new CompressionKneepointOffsetStep_3_1(32, "32"),  _33   = new CompressionKneepointOffsetStep_3_1(33, "33"),  _34   = new CompressionKneepointOffsetStep_3_1(34, "34"),  _35   = new CompressionKneepointOffsetStep_3_1(35, "35"),
                        _36   = new CompressionKneepointOffsetStep_3_1(36, "36"),  _37   = new CompressionKneepointOffsetStep_3_1(37, "37"),  _38   = new CompressionKneepointOffsetStep_3_1(38, "38"),  _39   = new CompressionKneepointOffsetStep_3_1(39, "39"),
                        _40   = new CompressionKneepointOffsetStep_3_1(40, "40"),  _41   = new CompressionKneepointOffsetStep_3_1(41, "41"),  _42   = new CompressionKneepointOffsetStep_3_1(42, "42"),  _43   = new CompressionKneepointOffsetStep_3_1(43, "43"),
                        _44   = new CompressionKneepointOffsetStep_3_1(44, "44"),  _45   = new CompressionKneepointOffsetStep_3_1(45, "45"),  _46   = new CompressionKneepointOffsetStep_3_1(46, "46"),  _47   = new CompressionKneepointOffsetStep_3_1(47, "47"),
                        _48   = new CompressionKneepointOffsetStep_3_1(48, "48"),  _49   = new CompressionKneepointOffsetStep_3_1(49, "49"),  _50   = new CompressionKneepointOffsetStep_3_1(50, "50"),  _51   = new CompressionKneepointOffsetStep_3_1(51, "51"),
                        _52   = new CompressionKneepointOffsetStep_3_1(52, "52"),  _53   = new CompressionKneepointOffsetStep_3_1(53, "53"),  _54   = new CompressionKneepointOffsetStep_3_1(54, "54"),  _55   = new CompressionKneepointOffsetStep_3_1(55, "55"),
                        _56   = new CompressionKneepointOffsetStep_3_1(56, "56"),  _57   = new CompressionKneepointOffsetStep_3_1(57, "57"),  _58   = new CompressionKneepointOffsetStep_3_1(58, "58"),  _59   = new CompressionKneepointOffsetStep_3_1(59, "59"),
                        _60   = new CompressionKneepointOffsetStep_3_1(60, "60"),  _61   = new CompressionKneepointOffsetStep_3_1(61, "61"),  _62   = new CompressionKneepointOffsetStep_3_1(62, "62"),  _63   = new CompressionKneepointOffsetStep_3_1(63, "63"),
                        _64   = new CompressionKneepointOffsetStep_3_1(64, "64"),  _65   = new CompressionKneepointOffsetStep_3_1(65, "65"),  _66   = new CompressionKneepointOffsetStep_3_1(66, "66"),  _67   = new CompressionKneepointOffsetStep_3_1(67, "67"),
                        _68   = new CompressionKneepointOffsetStep_3_1(68, "68"),  _69   = new CompressionKneepointOffsetStep_3_1(69, "69"),  _70   = new CompressionKneepointOffsetStep_3_1(70, "70"),  _71   = new CompressionKneepointOffsetStep_3_1(71, "71"),
                        _72   = new CompressionKneepointOffsetStep_3_1(72, "72"),  _73   = new CompressionKneepointOffsetStep_3_1(73, "73"),  _74   = new CompressionKneepointOffsetStep_3_1(74, "74"),  _75   = new CompressionKneepointOffsetStep_3_1(75, "75"),
                        _76   = new CompressionKneepointOffsetStep_3_1(76, "76"),  _77   = new CompressionKneepointOffsetStep_3_1(77, "77"),  _78   = new CompressionKneepointOffsetStep_3_1(78, "78"),  _79   = new CompressionKneepointOffsetStep_3_1(79, "79"),
                        _80   = new CompressionKneepointOffsetStep_3_1(80, "80"),  _81   = new CompressionKneepointOffsetStep_3_1(81, "81"),  _82   = new CompressionKneepointOffsetStep_3_1(82, "82"),  _83   = new CompressionKneepointOffsetStep_3_1(83, "83"),
                        _84   = new CompressionKneepointOffsetStep_3_1(84, "84"),  _85   = new CompressionKneepointOffsetStep_3_1(85, "85"),  _86   = new CompressionKneepointOffsetStep_3_1(86, "86"),  _87   = new CompressionKneepointOffsetStep_3_1(87, "87"),
                        _88   = new CompressionKneepointOffsetStep_3_1(88, "88"),  _89   = new CompressionKneepointOffsetStep_3_1(89, "89"),  _90   = new CompressionKneepointOffsetStep_3_1(90, "90"),  _91   = new CompressionKneepointOffsetStep_3_1(91, "91"),
                        _92   = new CompressionKneepointOffsetStep_3_1(92, "92"),  _93   = new CompressionKneepointOffsetStep_3_1(93, "93"),  _94   = new CompressionKneepointOffsetStep_3_1(94, "94"),  _95   = new CompressionKneepointOffsetStep_3_1(95, "95"),
                        _96   = new CompressionKneepointOffsetStep_3_1(96, "96"),  _97   = new CompressionKneepointOffsetStep_3_1(97, "97"),  _98   = new CompressionKneepointOffsetStep_3_1(98, "98"),  _99   = new CompressionKneepointOffsetStep_3_1(99, "99"),
                        _100  = new CompressionKneepointOffsetStep_3_1(100, "100"),_101  = new CompressionKneepointOffsetStep_3_1(101, "101"),_102  = new CompressionKneepointOffsetStep_3_1(102, "102"),_103  = new CompressionKneepointOffsetStep_3_1(103, "103"),
                        _104  = new CompressionKneepointOffsetStep_3_1(104, "104"),_105  = new CompressionKneepointOffsetStep_3_1(105, "105"),_106  = new CompressionKneepointOffsetStep_3_1(106, "106"),_107  = new CompressionKneepointOffsetStep_3_1(107, "107"),
                        _108  = new CompressionKneepointOffsetStep_3_1(108, "108"),_109  = new CompressionKneepointOffsetStep_3_1(109, "109"),_110  = new CompressionKneepointOffsetStep_3_1(110, "110"),_111  = new CompressionKneepointOffsetStep_3_1(111, "111"),
                        _112  = new CompressionKneepointOffsetStep_3_1(112, "112"),_113  = new CompressionKneepointOffsetStep_3_1(113, "113"),_114  = new CompressionKneepointOffsetStep_3_1(114, "114"),_115  = new CompressionKneepointOffsetStep_3_1(115, "115"),
                        _116  = new CompressionKneepointOffsetStep_3_1(116, "116"),_117  = new CompressionKneepointOffsetStep_3_1(117, "117"),_118  = new CompressionKneepointOffsetStep_3_1(118, "118"),_119  = new CompressionKneepointOffsetStep_3_1(119, "119"),
                        _120  = new CompressionKneepointOffsetStep_3_1(120, "120"),_121  = new CompressionKneepointOffsetStep_3_1(121, "121"),_122  = new CompressionKneepointOffsetStep_3_1(122, "122"),_123  = new CompressionKneepointOffsetStep_3_1(123, "123"),
                        _124  = new CompressionKneepointOffsetStep_3_1(124, "124"),_125  = new CompressionKneepointOffsetStep_3_1(125, "125"),_126  = new CompressionKneepointOffsetStep_3_1(126, "126"),_127  = new CompressionKneepointOffsetStep_3_1(127, "127")
                    }
                );
            }

            /// <summary>
            /// The constructor is private and the class is sealed, so the instances built in the
            /// static constructor are the only ones that can exist. Reference comparison between
            /// values is therefore meaningful.
            /// </summary>
            private CompressionKneepointOffsetStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Compression Type - Step_3_1
        /// </summary>
        public sealed class CompressionTypeStep_3_1 : Step
        {
            /// <summary>
            /// Two selectable types plus the -1 sentinel. The field names are capitalized, but the
            /// registered names are lower case.
            /// </summary>
            public static readonly CompressionTypeStep_3_1 UnknownStepValue, Syllabic, Dual;

            /// <summary>
            /// Holds Syllabic and Dual for lookup by id or by name.
            /// </summary>
            public static readonly Steps<CompressionTypeStep_3_1> Steps;

            /// <summary>
            /// Id 0 corresponds to Syllabic and id 1 to Dual, following the order in the static
            /// constructor.
            /// </summary>
            public static explicit operator CompressionTypeStep_3_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Looks up the constructor's name strings, which are "syllabic" and "dual", not the
            /// field identifiers "Syllabic" and "Dual".
            /// </summary>
            public static explicit operator CompressionTypeStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Builds the sentinel and then the two listed values. These are the only values
            /// registered in Steps.
            /// </summary>
            static CompressionTypeStep_3_1()
            {
                // The ids 0 and 1 are assigned by hand here. They are not taken from the array
                // position, so adding a value means choosing a new id explicitly.
                Steps = new Steps<CompressionTypeStep_3_1>(
                    UnknownStepValue = new CompressionTypeStep_3_1(-1, "UnknownStepValue - Compression 3.1 - CompressionType"),
                    new CompressionTypeStep_3_1[]
                    {
                        Syllabic = new CompressionTypeStep_3_1(0, "syllabic"),
                        Dual     = new CompressionTypeStep_3_1(1, "dual")
                    }
                );
            }

            /// <summary>
            /// Private, so no values can be added outside this class body.
            /// </summary>
            private CompressionTypeStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Max Compression Ratio - Step_3_1
        /// </summary>
        public sealed class MaxCompressionRatioStep_3_1 : Step
        {
            /// <summary>
            /// Field names encode the ratio with underscores in place of the decimal point. For
            /// example, _2_667 stands for the name "2.667".
            /// </summary>
            public static readonly MaxCompressionRatioStep_3_1 
                UnknownStepValue, _1_143, _1_333, _1_6, _2_0, _2_667, _4_0, _8_0;

            /// <summary>
            /// Registers the seven ratio entries with ids 0 to 6.
            /// </summary>
            public static readonly Steps<MaxCompressionRatioStep_3_1> Steps;

            /// <summary>
            /// The id is an index into the ordered ratio list, not the ratio itself. For example,
            /// (MaxCompressionRatioStep_3_1)3 targets _2_0, whose name is "2.0", and 2 targets _1_6
            /// rather than any ratio near 2.
            /// </summary>
            public static explicit operator MaxCompressionRatioStep_3_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Name lookup uses the exact strings below, such as "2.0" and "4.0", so a caller
            /// passing "2" or "4" does not match those names.
            /// </summary>
            public static explicit operator MaxCompressionRatioStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// The ids rise with the ratio: 1.143 has id 0 and 8.0 has id 6. The sentinel again
            /// uses -1.
            /// </summary>
            static MaxCompressionRatioStep_3_1()
            {
                // The name strings keep the precision written here, three decimals for 1.143,
                // 1.333 and 2.667 and one decimal for the rest. They are labels, not parsed
                // numbers.
                Steps = new Steps<MaxCompressionRatioStep_3_1>(
                    UnknownStepValue = new MaxCompressionRatioStep_3_1(-1, "UnknownStepValue - Compression 3.1 - MaxCompressionRatio"),
                    new MaxCompressionRatioStep_3_1[]
                    {  
                        _1_143 = new MaxCompressionRatioStep_3_1(0, "1.143"),
                        _1_333 = new MaxCompressionRatioStep_3_1(1, "1.333"),
                        _1_6 = new MaxCompressionRatioStep_3_1(2, "1.6"),
                        _2_0 = new MaxCompressionRatioStep_3_1(3, "2.0"),
                        _2_667 = new MaxCompressionRatioStep_3_1(4, "2.667"),
                        _4_0 = new MaxCompressionRatioStep_3_1(5, "4.0"),
                        _8_0 = new MaxCompressionRatioStep_3_1(6, "8.0")
                    }
                );
            }

            /// <summary>
            /// Keeps the set fixed at the sentinel plus seven ratios.
            /// </summary>
            private MaxCompressionRatioStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Maximum Allowed Compression Ratio - Step_3_1
        /// </summary>
        public sealed class MaximumAllowedCompressionRatioStep_3_1 : Step
        {
            /// <summary>
            /// Same ids and names as MaxCompressionRatioStep_3_1, but as a separate type. The
            /// compiler will not accept a value of one where the other is expected.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_3_1 
                UnknownStepValue, _1_143, _1_333, _1_6, _2_0, _2_667, _4_0, _8_0;

            /// <summary>
            /// This is a separate Steps table from the one in MaxCompressionRatioStep_3_1, even
            /// though both hold the same id and name pairs.
            /// </summary>
            public static readonly Steps<MaximumAllowedCompressionRatioStep_3_1> Steps;

            /// <summary>
            /// Id 5 targets _4_0 here, just as in the other ratio class, but the result is an
            /// instance of this type.
            /// </summary>
            public static explicit operator MaximumAllowedCompressionRatioStep_3_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Resolves names such as "1.333" within this class's table only.
            /// </summary>
            public static explicit operator MaximumAllowedCompressionRatioStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Creates its own sentinel, whose text names MaximumAllowedCompressionRatio, together
            /// with seven ratio instances.
            /// </summary>
            static MaximumAllowedCompressionRatioStep_3_1()
            {
                // The list mirrors the one in MaxCompressionRatioStep_3_1 entry by entry. A change
                // to one list is not applied to the other.
                Steps = new Steps<MaximumAllowedCompressionRatioStep_3_1>(
                    UnknownStepValue = new MaximumAllowedCompressionRatioStep_3_1(-1, "UnknownStepValue - Compression 3.1 - MaximumAllowedCompressionRatio"),
                    new MaximumAllowedCompressionRatioStep_3_1[]
                    {   
                        _1_143 = new MaximumAllowedCompressionRatioStep_3_1(0, "1.143"),
                        _1_333 = new MaximumAllowedCompressionRatioStep_3_1(1, "1.333"),
                        _1_6 = new MaximumAllowedCompressionRatioStep_3_1(2, "1.6"),
                        _2_0 = new MaximumAllowedCompressionRatioStep_3_1(3, "2.0"),
                        _2_667 = new MaximumAllowedCompressionRatioStep_3_1(4, "2.667"),
                        _4_0 = new MaximumAllowedCompressionRatioStep_3_1(5, "4.0"),
                        _8_0 = new MaximumAllowedCompressionRatioStep_3_1(6, "8.0")
                    }
                );
            }

            /// <summary>
            /// Only the static constructor above can create instances.
            /// </summary>
            private MaximumAllowedCompressionRatioStep_3_1(int id, string name) : base(id, name) { }
        }

        #endregion

        #region Table 15.c: Compression 3.2

        /// <summary>
        /// AGC Compression Concept - Step_3_2
        /// </summary>
        public sealed class AgcCompressionConceptStep_3_2 : Step
        {
            /// <summary>
            /// Four concept values plus the sentinel. In the field names, underscores stand where
            /// the registered names contain spaces.
            /// </summary>
            public static readonly AgcCompressionConceptStep_3_2 UnknownStepValue, Symmetric_narrow, Symmetric, Asymmetric_narrow, Asymmetric;

            /// <summary>
            /// Holds the four concept entries with ids 0 to 3.
            /// </summary>
            public static readonly Steps<AgcCompressionConceptStep_3_2> Steps;

            /// <summary>
            /// Ids follow the listed order: 0 is Symmetric_narrow, 1 is Symmetric, 2 is
            /// Asymmetric_narrow and 3 is Asymmetric.
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_3_2(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Expects the spaced lower-case names, such as "symmetric narrow", not the field
            /// identifier Symmetric_narrow.
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_3_2(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Builds the sentinel first and then the four concepts, so every field is set before
            /// Steps is assigned.
            /// </summary>
            static AgcCompressionConceptStep_3_2()
            {
                // Each narrow variant's id sits directly below its wide counterpart, so symmetric
                // values take ids 0 and 1 and asymmetric values take ids 2 and 3.
                Steps = new Steps<AgcCompressionConceptStep_3_2>(
                    UnknownStepValue = new AgcCompressionConceptStep_3_2(-1, "UnknownStepValue - Compression 3.2 - AgcCompressionConcept"),
                    new AgcCompressionConceptStep_3_2[]
                    {
                        Symmetric_narrow  = new AgcCompressionConceptStep_3_2(0, "symmetric narrow"),
                        Symmetric         = new AgcCompressionConceptStep_3_2(1, "symmetric"),
                        Asymmetric_narrow = new AgcCompressionConceptStep_3_2(2, "asymmetric narrow"),
                        Asymmetric        = new AgcCompressionConceptStep_3_2(3, "asymmetric")
                    }
                );
            }

            /// <summary>
            /// Private, so the four listed concepts and the sentinel are the only instances.
            /// </summary>
            private AgcCompressionConceptStep_3_2(int id, string name) : base(id, name) { }
        }

        #endregion
    }
}
