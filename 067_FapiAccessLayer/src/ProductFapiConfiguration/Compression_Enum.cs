/*
 * Defines five closed sets of named setting values for compression parameters, each as a sealed
 * nested class deriving from Step whose instances are created once, in the class's static
 * constructor. Each class exposes its values as static readonly fields, keeps them all in a
 * Steps<T> collection together with a separate UnknownStepValue with id -1, and offers explicit
 * casts from int and string that hand the lookup to that collection. The first access to any
 * static member, including a cast, runs the static constructor, so the fields, the collection and
 * the casts become usable together. Private constructors keep callers from adding values outside
 * the fixed lists.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        /// <summary>
        /// Holds 128 values with ids 0 through 127, where each id equals the number in its field
        /// name and its name string. For example, _42 is created as new(42, "42"), so casting the
        /// int 42 and casting the string "42" both ask Steps for the value registered under that
        /// key. Because the class is sealed and its constructor is private, this list plus
        /// UnknownStepValue is the complete set of instances of the type.
        /// </summary>
        public sealed class CompressionKneepointOffsetStep_3_2 : Step
        {
            /// <summary>
            /// All <see cref="Step"/>s of this type.
            /// </summary>
            public static readonly Steps<CompressionKneepointOffsetStep_3_2> Steps;

            /// <summary>
            /// Unknown <see cref="Step"/> type.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_3_2 UnknownStepValue;

            /// <summary>
            /// Like every value field below, this has no initializer and is assigned only inside
            /// the static constructor. That assignment happens in the same expression that puts the
            /// instance into the array given to Steps, so the field and the collection refer to the
            /// same object.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_3_2 _0;
            public static readonly CompressionKneepointOffsetStep_3_2 _1;
            public static readonly CompressionKneepointOffsetStep_3_2 _2;
            public static readonly CompressionKneepointOffsetStep_3_2 _3;
            public static readonly CompressionKneepointOffsetStep_3_2 _4;
            public static readonly CompressionKneepointOffsetStep_3_2 _5;
            public static readonly CompressionKneepointOffsetStep_3_2 _6;
            public static readonly CompressionKneepointOffsetStep_3_2 _7;
            public static readonly CompressionKneepointOffsetStep_3_2 _8;
            public static readonly CompressionKneepointOffsetStep_3_2 _9;
            public static readonly CompressionKneepointOffsetStep_3_2 _10;
            public static readonly CompressionKneepointOffsetStep_3_2 _11;
            public static readonly CompressionKneepointOffsetStep_3_2 _12;
            public static readonly CompressionKneepointOffsetStep_3_2 _13;
            public static readonly CompressionKneepointOffsetStep_3_2 _14;
            public static readonly CompressionKneepointOffsetStep_3_2 _15;
            public static readonly CompressionKneepointOffsetStep_3_2 _16;
            public static readonly CompressionKneepointOffsetStep_3_2 _17;
            public static readonly CompressionKneepointOffsetStep_3_2 _18;
            public static readonly CompressionKneepointOffsetStep_3_2 _19;
            public static readonly CompressionKneepointOffsetStep_3_2 _20;
            public static readonly CompressionKneepointOffsetStep_3_2 _21;
            public static readonly CompressionKneepointOffsetStep_3_2 _22;
            public static readonly CompressionKneepointOffsetStep_3_2 _23;
            public static readonly CompressionKneepointOffsetStep_3_2 _24;
            public static readonly CompressionKneepointOffsetStep_3_2 _25;
            public static readonly CompressionKneepointOffsetStep_3_2 _26;
            public static readonly CompressionKneepointOffsetStep_3_2 _27;
            public static readonly CompressionKneepointOffsetStep_3_2 _28;
            public static readonly CompressionKneepointOffsetStep_3_2 _29;
            public static readonly CompressionKneepointOffsetStep_3_2 _30;
            public static readonly CompressionKneepointOffsetStep_3_2 _31;
            public static readonly CompressionKneepointOffsetStep_3_2 _32;
            public static readonly CompressionKneepointOffsetStep_3_2 _33;
            public static readonly CompressionKneepointOffsetStep_3_2 _34;
            public static readonly CompressionKneepointOffsetStep_3_2 _35;
            public static readonly CompressionKneepointOffsetStep_3_2 _36;
            public static readonly CompressionKneepointOffsetStep_3_2 _37;
            public static readonly CompressionKneepointOffsetStep_3_2 _38;
            public static readonly CompressionKneepointOffsetStep_3_2 _39;
            public static readonly CompressionKneepointOffsetStep_3_2 _40;
            public static readonly CompressionKneepointOffsetStep_3_2 _41;
            public static readonly CompressionKneepointOffsetStep_3_2 _42;
            public static readonly CompressionKneepointOffsetStep_3_2 _43;
            public static readonly CompressionKneepointOffsetStep_3_2 _44;
            public static readonly CompressionKneepointOffsetStep_3_2 _45;
            public static readonly CompressionKneepointOffsetStep_3_2 _46;
            public static readonly CompressionKneepointOffsetStep_3_2 _47;
            public static readonly CompressionKneepointOffsetStep_3_2 _48;
            public static readonly CompressionKneepointOffsetStep_3_2 _49;
            public static readonly CompressionKneepointOffsetStep_3_2 _50;
            public static readonly CompressionKneepointOffsetStep_3_2 _51;
            public static readonly CompressionKneepointOffsetStep_3_2 _52;
            public static readonly CompressionKneepointOffsetStep_3_2 _53;
            public static readonly CompressionKneepointOffsetStep_3_2 _54;
            public static readonly CompressionKneepointOffsetStep_3_2 _55;
            public static readonly CompressionKneepointOffsetStep_3_2 _56;
            public static readonly CompressionKneepointOffsetStep_3_2 _57;
            public static readonly CompressionKneepointOffsetStep_3_2 _58;
            public static readonly CompressionKneepointOffsetStep_3_2 _59;
            public static readonly CompressionKneepointOffsetStep_3_2 _60;
            public static readonly CompressionKneepointOffsetStep_3_2 _61;
            public static readonly CompressionKneepointOffsetStep_3_2 _62;
            public static readonly CompressionKneepointOffsetStep_3_2 _63;
            public static readonly CompressionKneepointOffsetStep_3_2 _64;
            public static readonly CompressionKneepointOffsetStep_3_2 _65;
            public static readonly CompressionKneepointOffsetStep_3_2 _66;
            public static readonly CompressionKneepointOffsetStep_3_2 _67;
            public static readonly CompressionKneepointOffsetStep_3_2 _68;
            public static readonly CompressionKneepointOffsetStep_3_2 _69;
            public static readonly CompressionKneepointOffsetStep_3_2 _70;
            public static readonly CompressionKneepointOffsetStep_3_2 _71;
            public static readonly CompressionKneepointOffsetStep_3_2 _72;
            public static readonly CompressionKneepointOffsetStep_3_2 _73;
            public static readonly CompressionKneepointOffsetStep_3_2 _74;
            public static readonly CompressionKneepointOffsetStep_3_2 _75;
            public static readonly CompressionKneepointOffsetStep_3_2 _76;
            public static readonly CompressionKneepointOffsetStep_3_2 _77;
            public static readonly CompressionKneepointOffsetStep_3_2 _78;
            public static readonly CompressionKneepointOffsetStep_3_2 _79;
            public static readonly CompressionKneepointOffsetStep_3_2 _80;
            public static readonly CompressionKneepointOffsetStep_3_2 _81;
            public static readonly CompressionKneepointOffsetStep_3_2 _82;
            public static readonly CompressionKneepointOffsetStep_3_2 _83;
            public static readonly CompressionKneepointOffsetStep_3_2 _84;
            public static readonly CompressionKneepointOffsetStep_3_2 _85;
            public static readonly CompressionKneepointOffsetStep_3_2 _86;
            public static readonly CompressionKneepointOffsetStep_3_2 _87;
            public static readonly CompressionKneepointOffsetStep_3_2 _88;
            public static readonly CompressionKneepointOffsetStep_3_2 _89;
            public static readonly CompressionKneepointOffsetStep_3_2 _90;
            public static readonly CompressionKneepointOffsetStep_3_2 _91;
            public static readonly CompressionKneepointOffsetStep_3_2 _92;
            public static readonly CompressionKneepointOffsetStep_3_2 _93;
            public static readonly CompressionKneepointOffsetStep_3_2 _94;
            public static readonly CompressionKneepointOffsetStep_3_2 _95;
            public static readonly CompressionKneepointOffsetStep_3_2 _96;
            public static readonly CompressionKneepointOffsetStep_3_2 _97;
            public static readonly CompressionKneepointOffsetStep_3_2 _98;
            public static readonly CompressionKneepointOffsetStep_3_2 _99;
            public static readonly CompressionKneepointOffsetStep_3_2 _100;
            public static readonly CompressionKneepointOffsetStep_3_2 _101;
            public static readonly CompressionKneepointOffsetStep_3_2 _102;
            public static readonly CompressionKneepointOffsetStep_3_2 _103;
            public static readonly CompressionKneepointOffsetStep_3_2 _104;
            public static readonly CompressionKneepointOffsetStep_3_2 _105;
            public static readonly CompressionKneepointOffsetStep_3_2 _106;
            public static readonly CompressionKneepointOffsetStep_3_2 _107;
            public static readonly CompressionKneepointOffsetStep_3_2 _108;
            public static readonly CompressionKneepointOffsetStep_3_2 _109;
            public static readonly CompressionKneepointOffsetStep_3_2 _110;
            public static readonly CompressionKneepointOffsetStep_3_2 _111;
            public static readonly CompressionKneepointOffsetStep_3_2 _112;
            public static readonly CompressionKneepointOffsetStep_3_2 _113;
            public static readonly CompressionKneepointOffsetStep_3_2 _114;
            public static readonly CompressionKneepointOffsetStep_3_2 _115;
            public static readonly CompressionKneepointOffsetStep_3_2 _116;
            public static readonly CompressionKneepointOffsetStep_3_2 _117;
            public static readonly CompressionKneepointOffsetStep_3_2 _118;
            public static readonly CompressionKneepointOffsetStep_3_2 _119;
            public static readonly CompressionKneepointOffsetStep_3_2 _120;
            public static readonly CompressionKneepointOffsetStep_3_2 _121;
            public static readonly CompressionKneepointOffsetStep_3_2 _122;
            public static readonly CompressionKneepointOffsetStep_3_2 _123;
            public static readonly CompressionKneepointOffsetStep_3_2 _124;
            public static readonly CompressionKneepointOffsetStep_3_2 _125;
            public static readonly CompressionKneepointOffsetStep_3_2 _126;
            /// <summary>
            /// Last value in this class, with id 127. Together with _0 it bounds the ids of the
            /// listed values to 0 through 127, so the -1 of UnknownStepValue cannot collide with
            /// any of them.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_3_2 _127;

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByID(int)"/>.
            /// </summary>
            /// <param name="id">The <see cref="Steps{T}.GetStepByID(int)"/>.</param>
            public static explicit operator CompressionKneepointOffsetStep_3_2(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByName(string)"/>.
            /// </summary>
            /// <param name="name">The <see cref="Steps{T}.GetStepByName(string)"/>.</param>
            public static explicit operator CompressionKneepointOffsetStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The runtime runs this once, before the first use of any static member of the class.
            /// Reading a field such as _5 or applying either explicit cast therefore finds Steps
            /// and all value fields already assigned. Code placed here must not use those casts
            /// before the assignment to Steps finishes, because Steps is still null until then.
            /// </summary>
            static CompressionKneepointOffsetStep_3_2()
            {
                // C# evaluates the arguments from left to right. UnknownStepValue is therefore
                // created and stored first, then the array elements from _0 up to _127 in the
                // order written, and only after the Steps<T> constructor returns is its result
                // stored in Steps. The unknown value is passed as its own argument and is not
                // placed in the array of listed values, so any handling of it as a fallback is
                // left to Steps.
                Steps = new Steps<CompressionKneepointOffsetStep_3_2>(
                    UnknownStepValue = new CompressionKneepointOffsetStep_3_2(-1, "UnknownStepValue - Compression 3.2 - CompressionKneepointOffset"),
                new[]
                {
                    _0 = new(0, "0"),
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
                    _63 = new(63, "63"),
                    _64 = new(64, "64"),
                    _65 = new(65, "65"),
                    _66 = new(66, "66"),
                    _67 = new(67, "67"),
                    _68 = new(68, "68"),
                    _69 = new(69, "69"),
                    _70 = new(70, "70"),
                    _71 = new(71, "71"),
                    _72 = new(72, "72"),
                    _73 = new(73, "73"),
                    _74 = new(74, "74"),
                    _75 = new(75, "75"),
                    _76 = new(76, "76"),
                    _77 = new(77, "77"),
                    _78 = new(78, "78"),
                    _79 = new(79, "79"),
                    _80 = new(80, "80"),
                    _81 = new(81, "81"),
                    _82 = new(82, "82"),
                    _83 = new(83, "83"),
                    _84 = new(84, "84"),
                    _85 = new(85, "85"),
                    _86 = new(86, "86"),
                    _87 = new(87, "87"),
                    _88 = new(88, "88"),
                    _89 = new(89, "89"),
                    _90 = new(90, "90"),
                    _91 = new(91, "91"),
                    _92 = new(92, "92"),
                    _93 = new(93, "93"),
                    _94 = new(94, "94"),
                    _95 = new(95, "95"),
                    _96 = new(96, "96"),
                    _97 = new(97, "97"),
                    _98 = new(98, "98"),
                    _99 = new(99, "99"),
                    _100 = new(100, "100"),
                    _101 = new(101, "101"),
                    _102 = new(102, "102"),
                    _103 = new(103, "103"),
                    _104 = new(104, "104"),
                    _105 = new(105, "105"),
                    _106 = new(106, "106"),
                    _107 = new(107, "107"),
                    _108 = new(108, "108"),
                    _109 = new(109, "109"),
                    _110 = new(110, "110"),
                    _111 = new(111, "111"),
                    _112 = new(112, "112"),
                    _113 = new(113, "113"),
                    _114 = new(114, "114"),
                    _115 = new(115, "115"),
                    _116 = new(116, "116"),
                    _117 = new(117, "117"),
                    _118 = new(118, "118"),
                    _119 = new(119, "119"),
                    _120 = new(120, "120"),
                    _121 = new(121, "121"),
                    _122 = new(122, "122"),
                    _123 = new(123, "123"),
                    _124 = new(124, "124"),
                    _125 = new(125, "125"),
                    _126 = new(126, "126"),
                    _127 = new(127, "127"),
                });
            }
            
            
            /// <summary>
            /// Passes the id and name to the Step base unchanged. Being private, it can only be
            /// called from within this class, so every instance is one of the objects created in
            /// the static constructor.
            /// </summary>
            private CompressionKneepointOffsetStep_3_2(int id, string name) : base(id, name) { }
        } // sealed class CompressionKneepointOffsetStep_3_2
            
        /// <summary>
        /// Holds two values, ids 0 and 1, plus UnknownStepValue with id -1. It follows the same
        /// pattern as the other classes: fields assigned in the static constructor, a Steps
        /// collection, and explicit casts from int and string that delegate to that collection.
        /// </summary>
        public sealed class CompressionTypeStep_3_2 : Step
        {
            /// <summary>
            /// All <see cref="Step"/>s of this type.
            /// </summary>
            public static readonly Steps<CompressionTypeStep_3_2> Steps;

            /// <summary>
            /// Unknown <see cref="Step"/> type.
            /// </summary>
            public static readonly CompressionTypeStep_3_2 UnknownStepValue;

            /// <summary>
            /// Created as new(0, "syllabic"). The stored name is lowercase while the field name is
            /// capitalized, so a string cast uses "syllabic" as the key. Whether "Syllabic" also
            /// matches depends on how Steps compares names.
            /// </summary>
            public static readonly CompressionTypeStep_3_2 Syllabic;
            /// <summary>
            /// Created as new(1, "dual"), so casting the int 1 asks Steps for this value and
            /// casting the string "dual" asks for it by name.
            /// </summary>
            public static readonly CompressionTypeStep_3_2 Dual;

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByID(int)"/>.
            /// </summary>
            /// <param name="id">The <see cref="Steps{T}.GetStepByID(int)"/>.</param>
            public static explicit operator CompressionTypeStep_3_2(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByName(string)"/>.
            /// </summary>
            /// <param name="name">The <see cref="Steps{T}.GetStepByName(string)"/>.</param>
            public static explicit operator CompressionTypeStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first access to Steps, the fields or the casts of this class.
            /// The value fields and Steps are assigned together in this one statement.
            /// </summary>
            static CompressionTypeStep_3_2()
            {
                // UnknownStepValue is built first and passed on its own, followed by Syllabic and
                // Dual in id order. Steps receives its value only after this constructor call
                // returns.
                Steps = new Steps<CompressionTypeStep_3_2>(
                    UnknownStepValue = new CompressionTypeStep_3_2(-1, "UnknownStepValue - Compression 3.2 - CompressionType"),
                    new[]
                    {
                        Syllabic = new(0, "syllabic"),
                        Dual = new(1, "dual"),
                    });
            }
            
            
            /// <summary>
            /// Private, so the three instances made in the static constructor are the only ones
            /// this type can have.
            /// </summary>
            private CompressionTypeStep_3_2(int id, string name) : base(id, name) { }
        } // sealed class CompressionTypeStep_3_2
            
        /// <summary>
        /// Holds seven ratio values whose ids are list positions 0 through 6, not the ratios
        /// themselves. The name strings run 1.143, 1.333, 1.6, 2.0, 2.667, 4.0, 8.0, which are 8
        /// divided by 7 down to 8 divided by 1, rounded to at most three decimals. An int cast
        /// therefore takes the position: casting 3 asks for the value named "2.0".
        /// </summary>
        public sealed class MaxCompressionRatioStep_3_2 : Step
        {
            /// <summary>
            /// All <see cref="Step"/>s of this type.
            /// </summary>
            public static readonly Steps<MaxCompressionRatioStep_3_2> Steps;

            /// <summary>
            /// Unknown <see cref="Step"/> type.
            /// </summary>
            public static readonly MaxCompressionRatioStep_3_2 UnknownStepValue;

            /// <summary>
            /// Field names replace the decimal point of the name string with an underscore and add
            /// a leading underscore, because an identifier cannot start with a digit or contain a
            /// dot. The stored name here is "1.143", and that is the string a name cast must use.
            /// </summary>
            public static readonly MaxCompressionRatioStep_3_2 _1_143;
            public static readonly MaxCompressionRatioStep_3_2 _1_333;
            public static readonly MaxCompressionRatioStep_3_2 _1_6;
            /// <summary>
            /// Has id 3, not 2. So (MaxCompressionRatioStep_3_2)2 asks Steps for _1_6 with name
            /// "1.6", while the string cast "2.0" asks for this value. Mixing up the id with the
            /// ratio value therefore selects a different step.
            /// </summary>
            public static readonly MaxCompressionRatioStep_3_2 _2_0;
            public static readonly MaxCompressionRatioStep_3_2 _2_667;
            public static readonly MaxCompressionRatioStep_3_2 _4_0;
            /// <summary>
            /// Last value, with id 6 and name "8.0". The name keeps the trailing ".0" like "2.0"
            /// and "4.0", so a string cast with "8" rather than "8.0" does not use this exact key.
            /// </summary>
            public static readonly MaxCompressionRatioStep_3_2 _8_0;

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByID(int)"/>.
            /// </summary>
            /// <param name="id">The <see cref="Steps{T}.GetStepByID(int)"/>.</param>
            public static explicit operator MaxCompressionRatioStep_3_2(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByName(string)"/>.
            /// </summary>
            /// <param name="name">The <see cref="Steps{T}.GetStepByName(string)"/>.</param>
            public static explicit operator MaxCompressionRatioStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first use of any static member of this class. It assigns the
            /// seven ratio fields, UnknownStepValue and Steps.
            /// </summary>
            static MaxCompressionRatioStep_3_2()
            {
                // The array order sets the ids: the first entry is 0 and each next entry is one
                // higher. Inserting a ratio in the middle would therefore shift the meaning of
                // every later int id used with the cast.
                Steps = new Steps<MaxCompressionRatioStep_3_2>(
                    UnknownStepValue = new MaxCompressionRatioStep_3_2(-1, "UnknownStepValue - Compression 3.2 - MaxCompressionRatio"),
                    new[]
                    {
                        _1_143 = new(0, "1.143"),
                        _1_333 = new(1, "1.333"),
                        _1_6 = new(2, "1.6"),
                        _2_0 = new(3, "2.0"),
                        _2_667 = new(4, "2.667"),
                        _4_0 = new(5, "4.0"),
                        _8_0 = new(6, "8.0"),
                    });
            }
            
            
            /// <summary>
            /// Private, so no value beyond the seven ratios and UnknownStepValue can exist for this
            /// type.
            /// </summary>
            private MaxCompressionRatioStep_3_2(int id, string name) : base(id, name) { }
        } // sealed class MaxCompressionRatioStep_3_2
            
        /// <summary>
        /// Has the same ids and name strings as MaxCompressionRatioStep_3_2, but it is a separate
        /// sealed type. A value of one cannot be passed where the other is expected. Moving between
        /// them has to go through an id or name cast, for example the id of _2_0 (3) cast to this
        /// type gives this type's _2_0.
        /// </summary>
        public sealed class MaximumAllowedCompressionRatioStep_3_2 : Step
        {
            /// <summary>
            /// All <see cref="Step"/>s of this type.
            /// </summary>
            public static readonly Steps<MaximumAllowedCompressionRatioStep_3_2> Steps;

            /// <summary>
            /// Unknown <see cref="Step"/> type.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_3_2 UnknownStepValue;

            /// <summary>
            /// Name "1.143", id 0, the same pair as the matching field of
            /// MaxCompressionRatioStep_3_2. The two fields are still distinct objects of different
            /// types.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _1_143;
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _1_333;
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _1_6;
            /// <summary>
            /// Id 3 with name "2.0". As in the other ratio class, the int cast uses the list
            /// position, so casting 3 gives this value and casting 2 gives _1_6.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _2_0;
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _2_667;
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _4_0;
            /// <summary>
            /// Last entry, id 6, name "8.0". The ids of this class end at 6, and -1 is reserved for
            /// UnknownStepValue.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_3_2 _8_0;

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByID(int)"/>.
            /// </summary>
            /// <param name="id">The <see cref="Steps{T}.GetStepByID(int)"/>.</param>
            public static explicit operator MaximumAllowedCompressionRatioStep_3_2(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByName(string)"/>.
            /// </summary>
            /// <param name="name">The <see cref="Steps{T}.GetStepByName(string)"/>.</param>
            public static explicit operator MaximumAllowedCompressionRatioStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once on the first use of any static member. It is independent of the static
            /// constructor of MaxCompressionRatioStep_3_2, so using one ratio class does not
            /// initialize the other.
            /// </summary>
            static MaximumAllowedCompressionRatioStep_3_2()
            {
                // The name of UnknownStepValue includes "MaximumAllowedCompressionRatio", which
                // tells it apart from the unknown value of the similar ratio class when both
                // appear as text. The seven entries follow in id order 0 to 6.
                Steps = new Steps<MaximumAllowedCompressionRatioStep_3_2>(
                    UnknownStepValue = new MaximumAllowedCompressionRatioStep_3_2(-1, "UnknownStepValue - Compression 3.2 - MaximumAllowedCompressionRatio"),
                    new[]
                    {
                        _1_143 = new(0, "1.143"),
                        _1_333 = new(1, "1.333"),
                        _1_6 = new(2, "1.6"),
                        _2_0 = new(3, "2.0"),
                        _2_667 = new(4, "2.667"),
                        _4_0 = new(5, "4.0"),
                        _8_0 = new(6, "8.0"),
                    });
            }
            
            
            /// <summary>
            /// Private, so every instance of this type comes from the static constructor above.
            /// </summary>
            private MaximumAllowedCompressionRatioStep_3_2(int id, string name) : base(id, name) { }
        } // sealed class MaximumAllowedCompressionRatioStep_3_2
            
        /// <summary>
        /// Holds four values, ids 0 to 3. Unlike the other classes, which carry 3_2 and
        /// "Compression 3.2", this class carries 4_0 in its type name and "Compression 4.0" in its
        /// unknown-value name. Values are created and registered the same way as in the other
        /// classes.
        /// </summary>
        public sealed class AgcCompressionConceptStep_4_0 : Step
        {
            /// <summary>
            /// All <see cref="Step"/>s of this type.
            /// </summary>
            public static readonly Steps<AgcCompressionConceptStep_4_0> Steps;

            /// <summary>
            /// Unknown <see cref="Step"/> type.
            /// </summary>
            public static readonly AgcCompressionConceptStep_4_0 UnknownStepValue;

            /// <summary>
            /// The field name uses an underscore where the stored name "symmetric narrow" has a
            /// space. A string cast therefore needs "symmetric narrow" with the space and in
            /// lowercase, as far as Steps compares names exactly.
            /// </summary>
            public static readonly AgcCompressionConceptStep_4_0 Symmetric_narrow;
            /// <summary>
            /// Id 1, name "symmetric". This is a different value from Symmetric_narrow, and the two
            /// stored names differ only by the word "narrow".
            /// </summary>
            public static readonly AgcCompressionConceptStep_4_0 Symmetric;
            /// <summary>
            /// Id 2, name "asymmetric narrow". It pairs with Asymmetric the same way that
            /// Symmetric_narrow pairs with Symmetric.
            /// </summary>
            public static readonly AgcCompressionConceptStep_4_0 Asymmetric_narrow;
            /// <summary>
            /// Id 3, the highest in this class. Casting the int 3 or the string "asymmetric" both
            /// ask Steps for this value.
            /// </summary>
            public static readonly AgcCompressionConceptStep_4_0 Asymmetric;

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByID(int)"/>.
            /// </summary>
            /// <param name="id">The <see cref="Steps{T}.GetStepByID(int)"/>.</param>
            public static explicit operator AgcCompressionConceptStep_4_0(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit operator to get <see cref="Steps{T}.GetStepByName(string)"/>.
            /// </summary>
            /// <param name="name">The <see cref="Steps{T}.GetStepByName(string)"/>.</param>
            public static explicit operator AgcCompressionConceptStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first access to any static member of this class. It assigns
            /// the four fields, UnknownStepValue and Steps in one statement.
            /// </summary>
            static AgcCompressionConceptStep_4_0()
            {
                // Arguments are evaluated left to right: UnknownStepValue is created first, then
                // the four entries in id order 0 to 3. Steps is assigned only after the Steps<T>
                // constructor returns.
                Steps = new Steps<AgcCompressionConceptStep_4_0>(
                    UnknownStepValue = new AgcCompressionConceptStep_4_0(-1, "UnknownStepValue - Compression 4.0 - AgcCompressionConcept"),
                    new[]
                    {
                        Symmetric_narrow = new(0, "symmetric narrow"),
                        Symmetric = new(1, "symmetric"),
                        Asymmetric_narrow = new(2, "asymmetric narrow"),
                        Asymmetric = new(3, "asymmetric"),
                    });
            }
            
            
            /// <summary>
            /// Private, limiting this type to the four listed values and UnknownStepValue.
            /// </summary>
            private AgcCompressionConceptStep_4_0(int id, string name) : base(id, name) { }
        } // sealed class AgcCompressionConceptStep_4_0
    }
}
