/*
 * Defines the closed sets of allowed values for the version 10.0 MicMode settings, with one nested
 * class per setting. Each value is a static readonly instance that pairs an integer id with a name
 * string. All of a class's values go into one static Steps<T> collection. The UnknownStepValue at
 * id -1 is passed to that collection on its own, separate from the list. Explicit casts from int
 * and from string hand the lookup to that shared collection, so callers turn raw ids or names into
 * these instances. The instances are built once when each class is first used. Because the
 * collection holds references to fields declared above it, the order in which the fields are
 * declared matters.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
#pragma warning disable CS1591

    public partial class MicMode
    {
        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        public sealed partial class InputModeCurveMappingStep_10_0 : Step
        {
            /// <summary>
            /// The private constructor passes the id and name to Step, so only code inside this
            /// class can create values of this type. Unlike the other classes here, this one
            /// carries no Obsolete attribute, so referring to it does not raise an obsolescence
            /// warning.
            /// </summary>
            private InputModeCurveMappingStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MatchingRefFrequencyStep_10_0 : Step
        {
            /// <summary>
            /// The id -1 lies outside the ids 0 to 3 used by the listed steps. The name includes
            /// the group, the version and the setting, so it differs from every valid step name in
            /// this class. This value goes to the Steps collection as a separate argument and is
            /// not part of the array.
            /// </summary>
            public static readonly MatchingRefFrequencyStep_10_0 UnknownStepValue = new MatchingRefFrequencyStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - MatchingRefFrequency");

            /// <summary>
            /// Ids start at 0 and rise by one in declaration order, so 53Hz is id 0 and 75Hz is id
            /// 3. The quoted text, not the field name, is the name that the string cast compares
            /// against.
            /// </summary>
            public static readonly MatchingRefFrequencyStep_10_0 _53Hz = new MatchingRefFrequencyStep_10_0(0, "53Hz");

            public static readonly MatchingRefFrequencyStep_10_0 _61Hz = new MatchingRefFrequencyStep_10_0(1, "61Hz");

            public static readonly MatchingRefFrequencyStep_10_0 _68Hz = new MatchingRefFrequencyStep_10_0(2, "68Hz");

            public static readonly MatchingRefFrequencyStep_10_0 _75Hz = new MatchingRefFrequencyStep_10_0(3, "75Hz");

            /// <summary>
            /// Static readonly initializers run in textual order. This field must therefore stay
            /// below UnknownStepValue and the four steps. If it were moved above them, those
            /// references would still be null when the array is built. The array lists ids 0 to 3
            /// in ascending order.
            /// </summary>
            public static readonly Steps<MatchingRefFrequencyStep_10_0> Steps = new Steps<MatchingRefFrequencyStep_10_0>(UnknownStepValue, new MatchingRefFrequencyStep_10_0[]{
                                                                 _53Hz,
                                                                 _61Hz,
                                                                 _68Hz,
                                                                 _75Hz});

			/// <summary>
			/// The conversion is explicit, so callers must write a cast. For example,
			/// (MatchingRefFrequencyStep_10_0)2 asks the collection for id 2, which is _68Hz. What
			/// comes back for an id that was never registered is decided by Steps.GetStepByID.
			/// </summary>
			public static explicit operator MatchingRefFrequencyStep_10_0(int id)
            {
                // The type is fully initialized before this static operator runs, so Steps is
                // already filled when the lookup happens.
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// The text is compared against the registered names exactly as written in the
			/// constructor calls. So "61Hz" finds id 1, and no unit parsing takes place. Whether
			/// case or spacing matters is up to Steps.GetStepByName.
			/// </summary>
			public static explicit operator MatchingRefFrequencyStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// A private constructor keeps the set closed: only the static fields above create
            /// instances of this type.
            /// </summary>
            private MatchingRefFrequencyStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicDelayModeStep_10_0 : Step
        {
            /// <summary>
            /// This is the separate unknown entry for this setting. Its id -1 cannot clash with the
            /// ids 0 to 2 below, and it is kept out of the array passed to Steps.
            /// </summary>
            public static readonly MicDelayModeStep_10_0 UnknownStepValue = new MicDelayModeStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - MicDelayMode");

            /// <summary>
            /// _6ms is id 0 and _8ms is id 1. The name strings carry no space before the unit.
            /// </summary>
            public static readonly MicDelayModeStep_10_0 _6ms = new MicDelayModeStep_10_0(0, "6ms");

            public static readonly MicDelayModeStep_10_0 _8ms = new MicDelayModeStep_10_0(1, "8ms");

            /// <summary>
            /// The field is named Automatic but its registered name is lowercase "automatic". A
            /// string cast must use the registered text, not the field name.
            /// </summary>
            public static readonly MicDelayModeStep_10_0 Automatic = new MicDelayModeStep_10_0(2, "automatic");

            /// <summary>
            /// Three entries, listed in id order 0, 1, 2. This must stay below the fields it
            /// references, because static initializers run top to bottom.
            /// </summary>
            public static readonly Steps<MicDelayModeStep_10_0> Steps = new Steps<MicDelayModeStep_10_0>(UnknownStepValue, new MicDelayModeStep_10_0[]{
                                                                 _6ms,
                                                                 _8ms,
                                                                 Automatic});

			/// <summary>
			/// For example, (MicDelayModeStep_10_0)2 asks for id 2, which is Automatic. The int is
			/// the step id, not a delay in milliseconds, so casting 6 does not give _6ms.
			/// </summary>
			public static explicit operator MicDelayModeStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// Looking up "automatic" matches the name as registered. Whether "Automatic" also
			/// matches depends on the comparison inside GetStepByName.
			/// </summary>
			public static explicit operator MicDelayModeStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// Only this class can construct its values, so every MicDelayModeStep_10_0 is one of
            /// the four fields declared above.
            /// </summary>
            private MicDelayModeStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicFrequencyCompensationOffsetStep_10_0 : Step
        {
            /// <summary>
            /// Id -1 marks the unknown value, and its long name sets it apart from the four
            /// offsets. It reaches the collection only through the first constructor argument.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_10_0 UnknownStepValue = new MicFrequencyCompensationOffsetStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - MicFrequencyCompensationOffset");

            /// <summary>
            /// These names put a space between the number and the unit, as in "0 Hz".
            /// MatchingRefFrequency writes its names without a space, as in "53Hz", so string
            /// lookups must follow each class's own spelling.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_10_0 _0_Hz = new MicFrequencyCompensationOffsetStep_10_0(0, "0 Hz");

            public static readonly MicFrequencyCompensationOffsetStep_10_0 _63_Hz = new MicFrequencyCompensationOffsetStep_10_0(1, "63 Hz");

            public static readonly MicFrequencyCompensationOffsetStep_10_0 _125_Hz = new MicFrequencyCompensationOffsetStep_10_0(2, "125 Hz");

            public static readonly MicFrequencyCompensationOffsetStep_10_0 _250_Hz = new MicFrequencyCompensationOffsetStep_10_0(3, "250 Hz");

            /// <summary>
            /// Four entries, ids 0 to 3, in the same order as the declarations. A field that is
            /// declared but left out of this array is never passed to the collection.
            /// </summary>
            public static readonly Steps<MicFrequencyCompensationOffsetStep_10_0> Steps = new Steps<MicFrequencyCompensationOffsetStep_10_0>(UnknownStepValue, new MicFrequencyCompensationOffsetStep_10_0[]{
                                                                 _0_Hz,
                                                                 _63_Hz,
                                                                 _125_Hz,
                                                                 _250_Hz});

			/// <summary>
			/// The id is an index, not the frequency. (MicFrequencyCompensationOffsetStep_10_0)3
			/// asks for _250_Hz. Casting 250 asks for id 250, which is not among the registered
			/// ids.
			/// </summary>
			public static explicit operator MicFrequencyCompensationOffsetStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// A string such as "125 Hz" is looked up by name and would give id 2. Text without the
			/// space, such as "125Hz", is a different string from any registered name.
			/// </summary>
			public static explicit operator MicFrequencyCompensationOffsetStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// With a private constructor, no outside code can add offsets. Every instance is one
            /// of the declared fields or the unknown value.
            /// </summary>
            private MicFrequencyCompensationOffsetStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicModeStep_10_0 : Step
        {
            /// <summary>
            /// Id -1 sits apart from the 29 modes, which use ids 0 through 28. The name embeds the
            /// setting and version and so does not collide with any mode name.
            /// </summary>
            public static readonly MicModeStep_10_0 UnknownStepValue = new MicModeStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - MicMode");

            /// <summary>
            /// Disabled takes id 0. Every following mode takes the next integer, ending with
            /// AutoSingleBinDirAdap at 28. Here the name strings are spelled exactly like the field
            /// names.
            /// </summary>
            public static readonly MicModeStep_10_0 Disabled = new MicModeStep_10_0(0, "Disabled");

            public static readonly MicModeStep_10_0 OmniSingle = new MicModeStep_10_0(1, "OmniSingle");

            public static readonly MicModeStep_10_0 OmniDual = new MicModeStep_10_0(2, "OmniDual");

            public static readonly MicModeStep_10_0 SpatialOmni = new MicModeStep_10_0(3, "SpatialOmni");

            public static readonly MicModeStep_10_0 SingleBinDirOmni = new MicModeStep_10_0(4, "SingleBinDirOmni");

            public static readonly MicModeStep_10_0 DirStaticHP = new MicModeStep_10_0(5, "DirStaticHP");

            public static readonly MicModeStep_10_0 DirStaticFlat = new MicModeStep_10_0(6, "DirStaticFlat");

            public static readonly MicModeStep_10_0 DirAdapHP = new MicModeStep_10_0(7, "DirAdapHP");

            public static readonly MicModeStep_10_0 DirAdapFlat = new MicModeStep_10_0(8, "DirAdapFlat");

            public static readonly MicModeStep_10_0 AutoAdap = new MicModeStep_10_0(9, "AutoAdap");

            public static readonly MicModeStep_10_0 AutoFix = new MicModeStep_10_0(10, "AutoFix");

            public static readonly MicModeStep_10_0 SelDir = new MicModeStep_10_0(11, "SelDir");

            public static readonly MicModeStep_10_0 AutoSelDir = new MicModeStep_10_0(12, "AutoSelDir");

            public static readonly MicModeStep_10_0 NfcAdap = new MicModeStep_10_0(13, "NfcAdap");

            public static readonly MicModeStep_10_0 AutoNfcAdap = new MicModeStep_10_0(14, "AutoNfcAdap");

            public static readonly MicModeStep_10_0 SlkAdap = new MicModeStep_10_0(15, "SlkAdap");

            public static readonly MicModeStep_10_0 AutoSlkAdap = new MicModeStep_10_0(16, "AutoSlkAdap");

            public static readonly MicModeStep_10_0 AutoNfcSlkAdap = new MicModeStep_10_0(17, "AutoNfcSlkAdap");

            public static readonly MicModeStep_10_0 AutoNfcSelDirAdap = new MicModeStep_10_0(18, "AutoNfcSelDirAdap");

            public static readonly MicModeStep_10_0 CalOmniF = new MicModeStep_10_0(19, "CalOmniF");

            public static readonly MicModeStep_10_0 CalOmniR = new MicModeStep_10_0(20, "CalOmniR");

            public static readonly MicModeStep_10_0 TestDirHP = new MicModeStep_10_0(21, "TestDirHP");

            public static readonly MicModeStep_10_0 TestDirFlat = new MicModeStep_10_0(22, "TestDirFlat");

            public static readonly MicModeStep_10_0 TestAntiCard = new MicModeStep_10_0(23, "TestAntiCard");

            public static readonly MicModeStep_10_0 TestBinEightDirStatic = new MicModeStep_10_0(24, "TestBinEightDirStatic");

            public static readonly MicModeStep_10_0 TestBinEightOmniSingle = new MicModeStep_10_0(25, "TestBinEightOmniSingle");

            public static readonly MicModeStep_10_0 TestWlaNoiser = new MicModeStep_10_0(26, "TestWlaNoiser");

            public static readonly MicModeStep_10_0 SingleBinDirAdap = new MicModeStep_10_0(27, "SingleBinDirAdap");

            public static readonly MicModeStep_10_0 AutoSingleBinDirAdap = new MicModeStep_10_0(28, "AutoSingleBinDirAdap");

            /// <summary>
            /// The array lists all 29 modes in ascending id order, from 0 to 28. A new mode needs
            /// both a field declared above this line and an entry here. Otherwise it is not passed
            /// to the collection, and the casts cannot reach it through Steps.
            /// </summary>
            public static readonly Steps<MicModeStep_10_0> Steps = new Steps<MicModeStep_10_0>(UnknownStepValue, new MicModeStep_10_0[]{
                                                                 Disabled,
                                                                 OmniSingle,
                                                                 OmniDual,
                                                                 SpatialOmni,
                                                                 SingleBinDirOmni,
                                                                 DirStaticHP,
                                                                 DirStaticFlat,
                                                                 DirAdapHP,
                                                                 DirAdapFlat,
                                                                 AutoAdap,
                                                                 AutoFix,
                                                                 SelDir,
                                                                 AutoSelDir,
                                                                 NfcAdap,
                                                                 AutoNfcAdap,
                                                                 SlkAdap,
                                                                 AutoSlkAdap,
                                                                 AutoNfcSlkAdap,
                                                                 AutoNfcSelDirAdap,
                                                                 CalOmniF,
                                                                 CalOmniR,
                                                                 TestDirHP,
                                                                 TestDirFlat,
                                                                 TestAntiCard,
                                                                 TestBinEightDirStatic,
                                                                 TestBinEightOmniSingle,
                                                                 TestWlaNoiser,
                                                                 SingleBinDirAdap,
                                                                 AutoSingleBinDirAdap});

			/// <summary>
			/// For example, (MicModeStep_10_0)9 asks the collection for AutoAdap, and 13 asks for
			/// NfcAdap. Ids belong to this class only: OmniSingle is id 1 here but id 0 in
			/// OmniModeForFittingStep_10_0.
			/// </summary>
			public static explicit operator MicModeStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// Because names equal field names in this class, (MicModeStep_10_0)"SelDir" asks for
			/// the same step as the int cast with 11.
			/// </summary>
			public static explicit operator MicModeStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// The private constructor limits MicModeStep_10_0 to the 29 modes and the unknown
            /// value declared above.
            /// </summary>
            private MicModeStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicrophoneDistanceIndexStep_10_0 : Step
        {
            /// <summary>
            /// The unknown entry uses id -1, below the range 0 to 63 of the distance steps. It is
            /// passed to the collection apart from the list.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_10_0 UnknownStepValue = new MicrophoneDistanceIndexStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - MicrophoneDistanceIndex");

            /// <summary>
            /// Each id is an index into a table of distances that grows by roughly 0.67 mm per
            /// step. Id 3 is "2.0mm", id 6 is "4mm", id 9 is "6mm", and id 63 is "42.2mm".
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_10_0 _0_0mm = new MicrophoneDistanceIndexStep_10_0(0, "0.0mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _0_7mm = new MicrophoneDistanceIndexStep_10_0(1, "0.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _1_3mm = new MicrophoneDistanceIndexStep_10_0(2, "1.3mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _2_0mm = new MicrophoneDistanceIndexStep_10_0(3, "2.0mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _2_7mm = new MicrophoneDistanceIndexStep_10_0(4, "2.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _3_3mm = new MicrophoneDistanceIndexStep_10_0(5, "3.3mm");

            /// <summary>
            /// The name formats are not uniform. Some names drop the decimal, as in "4mm", while
            /// others keep it, as in "2.0mm". A string cast must use the exact text, so "4.0mm" is
            /// not the same string as this step's name.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_10_0 _4mm = new MicrophoneDistanceIndexStep_10_0(6, "4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _4_7mm = new MicrophoneDistanceIndexStep_10_0(7, "4.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _5_4mm = new MicrophoneDistanceIndexStep_10_0(8, "5.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _6mm = new MicrophoneDistanceIndexStep_10_0(9, "6mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _6_7mm = new MicrophoneDistanceIndexStep_10_0(10, "6.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _7_4mm = new MicrophoneDistanceIndexStep_10_0(11, "7.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _8mm = new MicrophoneDistanceIndexStep_10_0(12, "8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _8_7mm = new MicrophoneDistanceIndexStep_10_0(13, "8.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _9_4mm = new MicrophoneDistanceIndexStep_10_0(14, "9.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _10mm = new MicrophoneDistanceIndexStep_10_0(15, "10mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _10_7mm = new MicrophoneDistanceIndexStep_10_0(16, "10.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _11_4mm = new MicrophoneDistanceIndexStep_10_0(17, "11.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _12_1mm = new MicrophoneDistanceIndexStep_10_0(18, "12.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _12_7mm = new MicrophoneDistanceIndexStep_10_0(19, "12.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _13_4mm = new MicrophoneDistanceIndexStep_10_0(20, "13.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _14_1mm = new MicrophoneDistanceIndexStep_10_0(21, "14.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _14_7mm = new MicrophoneDistanceIndexStep_10_0(22, "14.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _15_4mm = new MicrophoneDistanceIndexStep_10_0(23, "15.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _16_1mm = new MicrophoneDistanceIndexStep_10_0(24, "16.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _16_7mm = new MicrophoneDistanceIndexStep_10_0(25, "16.7mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _17_4mm = new MicrophoneDistanceIndexStep_10_0(26, "17.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _18_1mm = new MicrophoneDistanceIndexStep_10_0(27, "18.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _18_8mm = new MicrophoneDistanceIndexStep_10_0(28, "18.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _19_4mm = new MicrophoneDistanceIndexStep_10_0(29, "19.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _20_1mm = new MicrophoneDistanceIndexStep_10_0(30, "20.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _20_8mm = new MicrophoneDistanceIndexStep_10_0(31, "20.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _21_4mm = new MicrophoneDistanceIndexStep_10_0(32, "21.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _22_1mm = new MicrophoneDistanceIndexStep_10_0(33, "22.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _22_8mm = new MicrophoneDistanceIndexStep_10_0(34, "22.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _23_4mm = new MicrophoneDistanceIndexStep_10_0(35, "23.4mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _24_1mm = new MicrophoneDistanceIndexStep_10_0(36, "24.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _24_8mm = new MicrophoneDistanceIndexStep_10_0(37, "24.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _25_5mm = new MicrophoneDistanceIndexStep_10_0(38, "25.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _26_1mm = new MicrophoneDistanceIndexStep_10_0(39, "26.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _26_8mm = new MicrophoneDistanceIndexStep_10_0(40, "26.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _27_5mm = new MicrophoneDistanceIndexStep_10_0(41, "27.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _28_1mm = new MicrophoneDistanceIndexStep_10_0(42, "28,1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _28_8mm = new MicrophoneDistanceIndexStep_10_0(43, "28.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _29_5mm = new MicrophoneDistanceIndexStep_10_0(44, "29.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _30_1mm = new MicrophoneDistanceIndexStep_10_0(45, "30.1mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _30_8mm = new MicrophoneDistanceIndexStep_10_0(46, "30.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _31_5mm = new MicrophoneDistanceIndexStep_10_0(47, "31.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _32_3mm = new MicrophoneDistanceIndexStep_10_0(48, "32.3mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _32_8mm = new MicrophoneDistanceIndexStep_10_0(49, "32.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _33_5mm = new MicrophoneDistanceIndexStep_10_0(50, "33.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _34_2mm = new MicrophoneDistanceIndexStep_10_0(51, "34.2mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _34_8mm = new MicrophoneDistanceIndexStep_10_0(52, "34.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _35_5mm = new MicrophoneDistanceIndexStep_10_0(53, "35.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _36_2mm = new MicrophoneDistanceIndexStep_10_0(54, "36.2mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _36_8mm = new MicrophoneDistanceIndexStep_10_0(55, "36.8mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _37_5mm = new MicrophoneDistanceIndexStep_10_0(56, "37.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _38_2mm = new MicrophoneDistanceIndexStep_10_0(57, "38.2mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _38_9mm = new MicrophoneDistanceIndexStep_10_0(58, "38.9mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _39_5mm = new MicrophoneDistanceIndexStep_10_0(59, "39.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _40_2mm = new MicrophoneDistanceIndexStep_10_0(60, "40.2mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _40_9mm = new MicrophoneDistanceIndexStep_10_0(61, "40.9mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _41_5mm = new MicrophoneDistanceIndexStep_10_0(62, "41.5mm");

            public static readonly MicrophoneDistanceIndexStep_10_0 _42_2mm = new MicrophoneDistanceIndexStep_10_0(63, "42.2mm");

            /// <summary>
            /// This collection holds all 64 distance steps in ascending id order from 0 to 63. It
            /// has to come after every field it references, because the static initializers run in
            /// textual order.
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_10_0> Steps = new Steps<MicrophoneDistanceIndexStep_10_0>(UnknownStepValue, new MicrophoneDistanceIndexStep_10_0[]{
                                                                 _0_0mm,
                                                                 _0_7mm,
                                                                 _1_3mm,
                                                                 _2_0mm,
                                                                 _2_7mm,
                                                                 _3_3mm,
                                                                 _4mm,
                                                                 _4_7mm,
                                                                 _5_4mm,
                                                                 _6mm,
                                                                 _6_7mm,
                                                                 _7_4mm,
                                                                 _8mm,
                                                                 _8_7mm,
                                                                 _9_4mm,
                                                                 _10mm,
                                                                 _10_7mm,
                                                                 _11_4mm,
                                                                 _12_1mm,
                                                                 _12_7mm,
                                                                 _13_4mm,
                                                                 _14_1mm,
                                                                 _14_7mm,
                                                                 _15_4mm,
                                                                 _16_1mm,
                                                                 _16_7mm,
                                                                 _17_4mm,
                                                                 _18_1mm,
                                                                 _18_8mm,
                                                                 _19_4mm,
                                                                 _20_1mm,
                                                                 _20_8mm,
                                                                 _21_4mm,
                                                                 _22_1mm,
                                                                 _22_8mm,
                                                                 _23_4mm,
                                                                 _24_1mm,
                                                                 _24_8mm,
                                                                 _25_5mm,
                                                                 _26_1mm,
                                                                 _26_8mm,
                                                                 _27_5mm,
                                                                 _28_1mm,
                                                                 _28_8mm,
                                                                 _29_5mm,
                                                                 _30_1mm,
                                                                 _30_8mm,
                                                                 _31_5mm,
                                                                 _32_3mm,
                                                                 _32_8mm,
                                                                 _33_5mm,
                                                                 _34_2mm,
                                                                 _34_8mm,
                                                                 _35_5mm,
                                                                 _36_2mm,
                                                                 _36_8mm,
                                                                 _37_5mm,
                                                                 _38_2mm,
                                                                 _38_9mm,
                                                                 _39_5mm,
                                                                 _40_2mm,
                                                                 _40_9mm,
                                                                 _41_5mm,
                                                                 _42_2mm});

			/// <summary>
			/// The int is the index, not millimetres. (MicrophoneDistanceIndexStep_10_0)15 asks for
			/// "10mm", and casting 10 asks for "6.7mm".
			/// </summary>
			public static explicit operator MicrophoneDistanceIndexStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// Looking up "12.1mm" by name asks for the step with id 18. The text must match the
			/// registered name character for character as far as GetStepByName compares it.
			/// </summary>
			public static explicit operator MicrophoneDistanceIndexStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// A private constructor means every distance step is one of the 64 declared fields or
            /// the unknown value.
            /// </summary>
            private MicrophoneDistanceIndexStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class NfcNotAvailableStep_10_0 : Step
        {
            /// <summary>
            /// Id -1 is the unknown value. It is outside the two valid ids 0 and 1 and separate
            /// from the array.
            /// </summary>
            public static readonly NfcNotAvailableStep_10_0 UnknownStepValue = new NfcNotAvailableStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - NfcNotAvailable");

            /// <summary>
            /// The setting is named for the feature being absent, yet id 0 means "feature
            /// available" and id 1 means "feature not available". Code reading the id must not
            /// treat 1 as "available".
            /// </summary>
            public static readonly NfcNotAvailableStep_10_0 Feature_available = new NfcNotAvailableStep_10_0(0, "feature available");

            public static readonly NfcNotAvailableStep_10_0 Feature_not_available = new NfcNotAvailableStep_10_0(1, "feature not available");

            /// <summary>
            /// Only two entries, ids 0 and 1, registered in that order below their field
            /// declarations.
            /// </summary>
            public static readonly Steps<NfcNotAvailableStep_10_0> Steps = new Steps<NfcNotAvailableStep_10_0>(UnknownStepValue, new NfcNotAvailableStep_10_0[]{
                                                                 Feature_available,
                                                                 Feature_not_available});

			/// <summary>
			/// For example, (NfcNotAvailableStep_10_0)1 asks for Feature_not_available, and 0 asks
			/// for Feature_available.
			/// </summary>
			public static explicit operator NfcNotAvailableStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// These names are lowercase and contain spaces, as in "feature available". A lookup by
			/// name needs that text, not the field name Feature_available.
			/// </summary>
			public static explicit operator NfcNotAvailableStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// Closed set: only this class constructs instances, so the feature flag has exactly
            /// the declared values plus the unknown one.
            /// </summary>
            private NfcNotAvailableStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class NumberOfActiveMicrophonesStep_10_0 : Step
        {
            /// <summary>
            /// This unknown entry has id -1 and a descriptive name that cannot be confused with the
            /// digit names below.
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_10_0 UnknownStepValue = new NumberOfActiveMicrophonesStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - NumberOfActiveMicrophones");

            /// <summary>
            /// In this class each id equals the number in its name, so id 0 is "0" and id 2 is "2".
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_10_0 _0 = new NumberOfActiveMicrophonesStep_10_0(0, "0");

            public static readonly NumberOfActiveMicrophonesStep_10_0 _1 = new NumberOfActiveMicrophonesStep_10_0(1, "1");

            public static readonly NumberOfActiveMicrophonesStep_10_0 _2 = new NumberOfActiveMicrophonesStep_10_0(2, "2");

            /// <summary>
            /// Three entries, ids 0 to 2. They are declared above this line so the array receives
            /// initialized references.
            /// </summary>
            public static readonly Steps<NumberOfActiveMicrophonesStep_10_0> Steps = new Steps<NumberOfActiveMicrophonesStep_10_0>(UnknownStepValue, new NumberOfActiveMicrophonesStep_10_0[]{
                                                                 _0,
                                                                 _1,
                                                                 _2});

			/// <summary>
			/// Here the int cast and the count coincide: (NumberOfActiveMicrophonesStep_10_0)2 asks
			/// for the step named "2". This differs from classes such as the distance index, where
			/// the id is only a position.
			/// </summary>
			public static explicit operator NumberOfActiveMicrophonesStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// The string "1" asks for the step with id 1, the same one the int cast with 1 asks
			/// for.
			/// </summary>
			public static explicit operator NumberOfActiveMicrophonesStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// Only the three counts and the unknown value can exist, since no other code can call
            /// this constructor.
            /// </summary>
            private NumberOfActiveMicrophonesStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OmniModeForFittingStep_10_0 : Step
        {
            /// <summary>
            /// The unknown value for this setting has id -1 and is kept out of the array of valid
            /// entries.
            /// </summary>
            public static readonly OmniModeForFittingStep_10_0 UnknownStepValue = new OmniModeForFittingStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - OmniModeForFitting");

            /// <summary>
            /// Ids here start at 0, so OmniSingle is 0, OmniDual is 1 and SpatialOmni is 2. In
            /// MicModeStep_10_0 the same names are ids 1, 2 and 3. Converting between the two
            /// classes must go by name, not by number.
            /// </summary>
            public static readonly OmniModeForFittingStep_10_0 OmniSingle = new OmniModeForFittingStep_10_0(0, "OmniSingle");

            public static readonly OmniModeForFittingStep_10_0 OmniDual = new OmniModeForFittingStep_10_0(1, "OmniDual");

            public static readonly OmniModeForFittingStep_10_0 SpatialOmni = new OmniModeForFittingStep_10_0(2, "SpatialOmni");

            /// <summary>
            /// Three entries in id order. Adding a fitting mode means declaring a field above and
            /// listing it here.
            /// </summary>
            public static readonly Steps<OmniModeForFittingStep_10_0> Steps = new Steps<OmniModeForFittingStep_10_0>(UnknownStepValue, new OmniModeForFittingStep_10_0[]{
                                                                 OmniSingle,
                                                                 OmniDual,
                                                                 SpatialOmni});

			/// <summary>
			/// For example, (OmniModeForFittingStep_10_0)2 asks for SpatialOmni. Passing a
			/// MicModeStep_10_0 id such as 3 asks for an id this class does not list.
			/// </summary>
			public static explicit operator OmniModeForFittingStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// Looking up "SpatialOmni" asks for id 2 in this class. The same text cast to
			/// MicModeStep_10_0 asks for id 3 there.
			/// </summary>
			public static explicit operator OmniModeForFittingStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// The private constructor keeps the fitting modes limited to the three declared fields
            /// and the unknown value.
            /// </summary>
            private OmniModeForFittingStep_10_0(int id, string name): base(id, name)
            {
            }

        }

        /// <summary>
        /// Minimum supported FAPI Version: 10.0
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class OmniModeForMeasurementStep_10_0 : Step
        {
            /// <summary>
            /// Id -1 for the unknown measurement mode, separate from the two listed values.
            /// </summary>
            public static readonly OmniModeForMeasurementStep_10_0 UnknownStepValue = new OmniModeForMeasurementStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - OmniModeForMeasurement");

            /// <summary>
            /// OmniSingle and OmniDual use ids 0 and 1 here, the same ids those names have in
            /// OmniModeForFittingStep_10_0. The SpatialOmni step of the fitting class has no
            /// counterpart here.
            /// </summary>
            public static readonly OmniModeForMeasurementStep_10_0 OmniSingle = new OmniModeForMeasurementStep_10_0(0, "OmniSingle");

            public static readonly OmniModeForMeasurementStep_10_0 OmniDual = new OmniModeForMeasurementStep_10_0(1, "OmniDual");

            /// <summary>
            /// Two entries, declared after the fields they reference so that neither is null when
            /// the array is built.
            /// </summary>
            public static readonly Steps<OmniModeForMeasurementStep_10_0> Steps = new Steps<OmniModeForMeasurementStep_10_0>(UnknownStepValue, new OmniModeForMeasurementStep_10_0[]{
                                                                 OmniSingle,
                                                                 OmniDual});

			/// <summary>
			/// For example, (OmniModeForMeasurementStep_10_0)1 asks for OmniDual. Casting 2 asks
			/// for an id this class does not register.
			/// </summary>
			public static explicit operator OmniModeForMeasurementStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

			/// <summary>
			/// A lookup by "OmniDual" asks for id 1. "SpatialOmni" is not a registered name in this
			/// class.
			/// </summary>
			public static explicit operator OmniModeForMeasurementStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }


        }

    }

#pragma warning restore CS1591
}
