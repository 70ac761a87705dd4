
/*
 * Defines fixed, closed sets of named values for microphone-mode settings, each set as a sealed
 * nested class derived from Step. Each class creates its instances once, as static readonly
 * fields, pairing an integer id with a display name. The first is always UnknownStepValue with id
 * -1, and the rest count up from 0 without gaps. All of them are then handed to a Steps<T>
 * registry held in a static field named Steps. Two explicit conversion operators per class, one
 * from int and one from string, send the lookup to that registry's GetStepByID or GetStepByName.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        /// <summary>
        /// Closed set of seven known values, ids 0 to 6, plus the -1 unknown entry; the stored
        /// names match the field identifiers exactly.
        /// </summary>
        public sealed class FittingMicModeStep_7_1 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0-based range used by every known value, and the name carries
            /// the set and the setting so it can be told apart from the unknown entries of the
            /// other classes.
            /// </summary>
            public static readonly FittingMicModeStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - FittingMicMode");
            public static readonly FittingMicModeStep_7_1 Omni = new (0, "Omni");
            public static readonly FittingMicModeStep_7_1 Directional = new (1, "Directional");
            public static readonly FittingMicModeStep_7_1 Nfc = new (2, "Nfc");
            public static readonly FittingMicModeStep_7_1 Slk = new (3, "Slk");
            public static readonly FittingMicModeStep_7_1 SelDir = new (4, "SelDir");
            public static readonly FittingMicModeStep_7_1 NfcSlk = new (5, "NfcSlk");
            public static readonly FittingMicModeStep_7_1 NfcSelDir = new (6, "NfcSelDir");

            /// <summary>
            /// C# runs static field initializers in textual order, so this registry must stay below
            /// the instances it lists; moved above them, it would receive null references.
            /// UnknownStepValue is passed first, ahead of the known values.
            /// </summary>
            public static readonly Steps<FittingMicModeStep_7_1> Steps = new (UnknownStepValue,
                Omni,
                Directional,
                Nfc,
                Slk,
                SelDir,
                NfcSlk,
                NfcSelDir);

            /// <summary>
            /// Being private, the constructor lets only the static fields above create instances,
            /// so the set of values cannot grow from outside the class.
            /// </summary>
            private FittingMicModeStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Explicit, so callers must write a cast such as (FittingMicModeStep_7_1)4. The id is
            /// handed to Steps.GetStepByID, where 4 is registered as SelDir.
            /// </summary>
            public static explicit operator FittingMicModeStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// The string goes unchanged to Steps.GetStepByName; for this class each stored name is
            /// spelled like its field, for example "NfcSelDir".
            /// </summary>
            public static explicit operator FittingMicModeStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Four lower-limit values, ids 0 to 3, which step in 3 dB increments from -12 dB toward 0
        /// as the id rises.
        /// </summary>
        public sealed class FmmLimitLowerStep_7_1 : Step
        {
            public static readonly FmmLimitLowerStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - FmmLimitLower");
            /// <summary>
            /// The stored name is the display text "-12 dB", not the identifier Minus12_dB, so a
            /// lookup by name must use the text with the minus sign and the space.
            /// </summary>
            public static readonly FmmLimitLowerStep_7_1 Minus12_dB = new (0, "-12 dB");
            public static readonly FmmLimitLowerStep_7_1 Minus9_dB = new (1, "-9 dB");
            public static readonly FmmLimitLowerStep_7_1 Minus6_dB = new (2, "-6 dB");
            public static readonly FmmLimitLowerStep_7_1 Minus3_dB = new (3, "-3 dB");

            /// <summary>
            /// Lists the unknown entry first, then the known values in id order, after every
            /// instance above has been initialized.
            /// </summary>
            public static readonly Steps<FmmLimitLowerStep_7_1> Steps = new (UnknownStepValue,
                Minus12_dB,
                Minus9_dB,
                Minus6_dB,
                Minus3_dB);

            private FmmLimitLowerStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// The int is passed to Steps.GetStepByID; worked example: a cast of 2 reaches the
            /// entry registered with id 2, Minus6_dB, whose name is "-6 dB".
            /// </summary>
            public static explicit operator FmmLimitLowerStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// The name must be display text such as "-3 dB"; the underscore-style field
            /// identifiers are not what the instances store.
            /// </summary>
            public static explicit operator FmmLimitLowerStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Mirrors the lower-limit set, but with positive values and falling magnitude: id 0 is 12
        /// dB and id 3 is 3 dB. For both limit classes the magnitude is 12 - 3 × id, so id 2 gives
        /// 6 dB here and -6 dB in the lower set.
        /// </summary>
        public sealed class FmmLimitUpperStep_7_1 : Step
        {
            public static readonly FmmLimitUpperStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - FmmLimitUpper");
            /// <summary>
            /// Identifiers start with an underscore because a C# name cannot begin with a digit;
            /// the stored name "12 dB" has a space and no underscore.
            /// </summary>
            public static readonly FmmLimitUpperStep_7_1 _12_dB = new (0, "12 dB");
            public static readonly FmmLimitUpperStep_7_1 _9_dB = new (1, "9 dB");
            public static readonly FmmLimitUpperStep_7_1 _6_dB = new (2, "6 dB");
            public static readonly FmmLimitUpperStep_7_1 _3_dB = new (3, "3 dB");

            /// <summary>
            /// Registry order follows the ids, with the unknown entry first, so the 12 dB value is
            /// the first known value after it.
            /// </summary>
            public static readonly Steps<FmmLimitUpperStep_7_1> Steps = new (UnknownStepValue,
                _12_dB,
                _9_dB,
                _6_dB,
                _3_dB);

            private FmmLimitUpperStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// The int goes to Steps.GetStepByID; id 1 is registered as _9_dB.
            /// </summary>
            public static explicit operator FmmLimitUpperStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Name lookup goes through Steps.GetStepByName with texts such as "9 dB".
            /// </summary>
            public static explicit operator FmmLimitUpperStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Five known values, ids 0 to 4; the stored names match the field identifiers.
        /// </summary>
        public sealed class FogFrequencyShapingIndexStep_7_1 : Step
        {
            /// <summary>
            /// Unknown entry for this set, id -1, with a name that identifies the set.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - FogFrequencyShapingIndex");
            public static readonly FogFrequencyShapingIndexStep_7_1 Omni = new (0, "Omni");
            public static readonly FogFrequencyShapingIndexStep_7_1 SpatialOmni = new (1, "SpatialOmni");
            public static readonly FogFrequencyShapingIndexStep_7_1 Dir = new (2, "Dir");
            public static readonly FogFrequencyShapingIndexStep_7_1 TCoil = new (3, "TCoil");
            public static readonly FogFrequencyShapingIndexStep_7_1 Dai = new (4, "Dai");

            /// <summary>
            /// Declared after all six instances so that each argument is non-null when the registry
            /// is built.
            /// </summary>
            public static readonly Steps<FogFrequencyShapingIndexStep_7_1> Steps = new (UnknownStepValue,
                Omni,
                SpatialOmni,
                Dir,
                TCoil,
                Dai);

            private FogFrequencyShapingIndexStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Cast of an int, for example 3, goes to Steps.GetStepByID, where id 3 is registered
            /// as TCoil.
            /// </summary>
            public static explicit operator FogFrequencyShapingIndexStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Name lookup uses the stored names, which here equal the identifiers, such as
            /// "SpatialOmni".
            /// </summary>
            public static explicit operator FogFrequencyShapingIndexStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Seven known values, ids 0 to 6. Some names also appear in the frequency-shaping set, but
        /// the ids differ: TCoil is 4 here and 3 there, so ids must not be carried across between
        /// classes.
        /// </summary>
        public sealed class InputModeCurveMappingStep_7_1 : Step
        {
            /// <summary>
            /// Id -1 keeps the unknown entry clear of the 0-based ids of the known values.
            /// </summary>
            public static readonly InputModeCurveMappingStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - InputModeCurveMapping");
            public static readonly InputModeCurveMappingStep_7_1 Omni = new (0, "Omni");
            public static readonly InputModeCurveMappingStep_7_1 OmniSpatial = new (1, "OmniSpatial");
            public static readonly InputModeCurveMappingStep_7_1 DirFlat = new (2, "DirFlat");
            public static readonly InputModeCurveMappingStep_7_1 DirHP = new (3, "DirHP");
            public static readonly InputModeCurveMappingStep_7_1 TCoil = new (4, "TCoil");
            public static readonly InputModeCurveMappingStep_7_1 Dai = new (5, "Dai");
            public static readonly InputModeCurveMappingStep_7_1 Wla = new (6, "Wla");

            /// <summary>
            /// Unknown entry first, then the seven known values in id order; the textual order of
            /// the static fields keeps every argument initialized.
            /// </summary>
            public static readonly Steps<InputModeCurveMappingStep_7_1> Steps = new (UnknownStepValue,
                Omni,
                OmniSpatial,
                DirFlat,
                DirHP,
                TCoil,
                Dai,
                Wla);

            private InputModeCurveMappingStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (InputModeCurveMappingStep_7_1)6 gives Steps.GetStepByID the id 6,
            /// which is registered as Wla.
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// String conversion passes the text straight to Steps.GetStepByName.
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Four reference-frequency values, ids 0 to 3, rising from 53 Hz to 75 Hz in uneven gaps
        /// of 8, 7 and 7 Hz, so the frequency cannot be worked out from the id by a formula and has
        /// to come from this table.
        /// </summary>
        public sealed class MatchingRefFrequencyStep_7_1 : Step
        {
            public static readonly MatchingRefFrequencyStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - MatchingRefFrequency");
            /// <summary>
            /// Stored name "53Hz" has no space between number and unit, unlike the "12 dB" and "0
            /// Hz" style of other sets in this class.
            /// </summary>
            public static readonly MatchingRefFrequencyStep_7_1 _53Hz = new (0, "53Hz");
            public static readonly MatchingRefFrequencyStep_7_1 _61Hz = new (1, "61Hz");
            public static readonly MatchingRefFrequencyStep_7_1 _68Hz = new (2, "68Hz");
            public static readonly MatchingRefFrequencyStep_7_1 _75Hz = new (3, "75Hz");

            /// <summary>
            /// Registry for this set; it must follow the five instance fields for them to be
            /// initialized when it is built.
            /// </summary>
            public static readonly Steps<MatchingRefFrequencyStep_7_1> Steps = new (UnknownStepValue,
                _53Hz,
                _61Hz,
                _68Hz,
                _75Hz);

            private MatchingRefFrequencyStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Id 3 reaches the entry registered as _75Hz.
            /// </summary>
            public static explicit operator MatchingRefFrequencyStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Names for this set are written without a space, for example "68Hz".
            /// </summary>
            public static explicit operator MatchingRefFrequencyStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Three delay options, ids 0 to 2; two fixed times and one automatic choice.
        /// </summary>
        public sealed class MicDelayModeStep_7_1 : Step
        {
            public static readonly MicDelayModeStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - MicDelayMode");
            public static readonly MicDelayModeStep_7_1 _6ms = new (0, "6ms");
            public static readonly MicDelayModeStep_7_1 _8ms = new (1, "8ms");
            /// <summary>
            /// Stored name is lowercase "automatic" while the field is Automatic, so a lookup by
            /// name must use the lowercase text.
            /// </summary>
            public static readonly MicDelayModeStep_7_1 Automatic = new (2, "automatic");

            /// <summary>
            /// Unknown entry first, then the three options in id order.
            /// </summary>
            public static readonly Steps<MicDelayModeStep_7_1> Steps = new (UnknownStepValue,
                _6ms,
                _8ms,
                Automatic);

            private MicDelayModeStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, a cast of 1 reaches Steps.GetStepByID and the entry registered as _8ms.
            /// </summary>
            public static explicit operator MicDelayModeStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Name texts for this set are "6ms", "8ms" and "automatic".
            /// </summary>
            public static explicit operator MicDelayModeStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Four offset values, ids 0 to 3: 0 Hz, then 63, 125 and 250 Hz, each roughly double the
        /// one before.
        /// </summary>
        public sealed class MicFrequencyCompensationOffsetStep_7_1 : Step
        {
            public static readonly MicFrequencyCompensationOffsetStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - MicFrequencyCompensationOffset");
            /// <summary>
            /// Names use a space before the unit, as in "63 Hz", while the identifiers use
            /// underscores.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_7_1 _0_Hz = new (0, "0 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_7_1 _63_Hz = new (1, "63 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_7_1 _125_Hz = new (2, "125 Hz");
            public static readonly MicFrequencyCompensationOffsetStep_7_1 _250_Hz = new (3, "250 Hz");

            /// <summary>
            /// The registry takes the same five instances in id order, after their initializers
            /// have run.
            /// </summary>
            public static readonly Steps<MicFrequencyCompensationOffsetStep_7_1> Steps = new (UnknownStepValue,
                _0_Hz,
                _63_Hz,
                _125_Hz,
                _250_Hz);

            private MicFrequencyCompensationOffsetStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Id 2 is registered as _125_Hz.
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Name conversion needs the spaced form, for example "250 Hz".
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Largest set in this class: 35 known mode values with ids 0 to 34, plus the -1 unknown
        /// entry. Ids run in declaration order without gaps, so inserting a value in the middle
        /// would shift every later id.
        /// </summary>
        public sealed class MicModeStep_7_1 : Step
        {
            /// <summary>
            /// Unknown entry for the mode set; id -1 stays outside 0 to 34.
            /// </summary>
            public static readonly MicModeStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - MicMode");
            /// <summary>
            /// Id 0 is Disabled, so a zero id maps to a real value and not to the unknown entry.
            /// </summary>
            public static readonly MicModeStep_7_1 Disabled = new (0, "Disabled");
            public static readonly MicModeStep_7_1 OmniSingle = new (1, "OmniSingle");
            public static readonly MicModeStep_7_1 OmniDual = new (2, "OmniDual");
            public static readonly MicModeStep_7_1 SpatialOmni = new (3, "SpatialOmni");
            public static readonly MicModeStep_7_1 SingleBinDirOmni = new (4, "SingleBinDirOmni");
            public static readonly MicModeStep_7_1 DirStaticHP = new (5, "DirStaticHP");
            public static readonly MicModeStep_7_1 DirStaticFlat = new (6, "DirStaticFlat");
            public static readonly MicModeStep_7_1 DirAdapHP = new (7, "DirAdapHP");
            public static readonly MicModeStep_7_1 DirAdapFlat = new (8, "DirAdapFlat");
            public static readonly MicModeStep_7_1 AutoAdap = new (9, "AutoAdap");
            public static readonly MicModeStep_7_1 AutoFix = new (10, "AutoFix");
            public static readonly MicModeStep_7_1 SelDir = new (11, "SelDir");
            public static readonly MicModeStep_7_1 AutoSelDir = new (12, "AutoSelDir");
            public static readonly MicModeStep_7_1 NfcStatic = new (13, "NfcStatic");
            public static readonly MicModeStep_7_1 NfcAdap = new (14, "NfcAdap");
            public static readonly MicModeStep_7_1 AutoNfcAdap = new (15, "AutoNfcAdap");
            public static readonly MicModeStep_7_1 SlkStatic = new (16, "SlkStatic");
            public static readonly MicModeStep_7_1 SlkAdap = new (17, "SlkAdap");
            public static readonly MicModeStep_7_1 AutoSlkAdap = new (18, "AutoSlkAdap");
            public static readonly MicModeStep_7_1 AutoNfcSlkAdap = new (19, "AutoNfcSlkAdap");
            public static readonly MicModeStep_7_1 AutoNfcSelDirAdap = new (20, "AutoNfcSelDirAdap");
            public static readonly MicModeStep_7_1 CalOmniF = new (21, "CalOmniF");
            public static readonly MicModeStep_7_1 CalOmniR = new (22, "CalOmniR");
            public static readonly MicModeStep_7_1 CalDualOmni = new (23, "CalDualOmni");
            public static readonly MicModeStep_7_1 CalDir = new (24, "CalDir");
            public static readonly MicModeStep_7_1 TestDirHP = new (25, "TestDirHP");
            public static readonly MicModeStep_7_1 TestDirFlat = new (26, "TestDirFlat");
            public static readonly MicModeStep_7_1 TestAntiCard = new (27, "TestAntiCard");
            public static readonly MicModeStep_7_1 TestCrosTDmic = new (28, "TestCrosTDmic");
            public static readonly MicModeStep_7_1 TestBinEightDirStatic = new (29, "TestBinEightDirStatic");
            public static readonly MicModeStep_7_1 TestBinEightOmniSingle = new (30, "TestBinEightOmniSingle");
            public static readonly MicModeStep_7_1 TestWlaNoiser = new (31, "TestWlaNoiser");
            public static readonly MicModeStep_7_1 SingleBinDirStatic = new (32, "SingleBinDirStatic");
            public static readonly MicModeStep_7_1 SingleBinDirAdap = new (33, "SingleBinDirAdap");
            public static readonly MicModeStep_7_1 AutoSingleBinDirAdap = new (34, "AutoSingleBinDirAdap");

            /// <summary>
            /// Lists all 35 known values in the same order as their ids, after the unknown entry;
            /// every field above must appear here for the registry to hold it.
            /// </summary>
            public static readonly Steps<MicModeStep_7_1> Steps = new (UnknownStepValue,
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
                NfcStatic,
                NfcAdap,
                AutoNfcAdap,
                SlkStatic,
                SlkAdap,
                AutoSlkAdap,
                AutoNfcSlkAdap,
                AutoNfcSelDirAdap,
                CalOmniF,
                CalOmniR,
                CalDualOmni,
                CalDir,
                TestDirHP,
                TestDirFlat,
                TestAntiCard,
                TestCrosTDmic,
                TestBinEightDirStatic,
                TestBinEightOmniSingle,
                TestWlaNoiser,
                SingleBinDirStatic,
                SingleBinDirAdap,
                AutoSingleBinDirAdap);

            /// <summary>
            /// Private, so the 35 known values and the unknown entry are the only instances of this
            /// type.
            /// </summary>
            private MicModeStep_7_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, a cast of 11 hands 11 to Steps.GetStepByID, where it is registered as
            /// SelDir.
            /// </summary>
            public static explicit operator MicModeStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// Stored names equal the identifiers here, for example "AutoNfcSelDirAdap".
            /// </summary>
            public static explicit operator MicModeStep_7_1(string name)
                => Steps.GetStepByName(name);
        }

        public sealed partial class MicrophoneDistanceIndexStep_7_1 : Step
        {
            /// <summary>
            /// Distance set with 64 known values, ids 0 to 63, and the -1 unknown entry.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_7_1 UnknownStepValue = new (-1, "UnknownStepValue - MicMode 7.1 - MicrophoneDistanceIndex");
            /// <summary>
            /// Names rise by close to 0.67 mm per id, but the steps are not exact, so the distance
            /// must be read from this table rather than computed. For example, id 15 is "10mm" and
            /// id 63 is "42.2mm".
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_7_1 _0_0mm = new (0, "0.0mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _0_7mm = new (1, "0.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _1_3mm = new (2, "1.3mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _2_0mm = new (3, "2.0mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _2_7mm = new (4, "2.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _3_3mm = new (5, "3.3mm");
            /// <summary>
            /// Whole-millimetre values drop the decimal in both field and name ("4mm"), while id 0
            /// keeps it ("0.0mm"), so name lookups must match these exact forms.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_7_1 _4mm = new (6, "4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _4_7mm = new (7, "4.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _5_4mm = new (8, "5.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _6mm = new (9, "6mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _6_7mm = new (10, "6.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _7_4mm = new (11, "7.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _8mm = new (12, "8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _8_7mm = new (13, "8.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _9_4mm = new (14, "9.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _10mm = new (15, "10mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _10_7mm = new (16, "10.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _11_4mm = new (17, "11.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _12_1mm = new (18, "12.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _12_7mm = new (19, "12.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _13_4mm = new (20, "13.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _14_1mm = new (21, "14.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _14_7mm = new (22, "14.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _15_4mm = new (23, "15.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _16_1mm = new (24, "16.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _16_7mm = new (25, "16.7mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _17_4mm = new (26, "17.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _18_1mm = new (27, "18.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _18_8mm = new (28, "18.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _19_4mm = new (29, "19.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _20_1mm = new (30, "20.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _20_8mm = new (31, "20.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _21_4mm = new (32, "21.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _22_1mm = new (33, "22.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _22_8mm = new (34, "22.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _23_4mm = new (35, "23.4mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _24_1mm = new (36, "24.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _24_8mm = new (37, "24.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _25_5mm = new (38, "25.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _26_1mm = new (39, "26.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _26_8mm = new (40, "26.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _27_5mm = new (41, "27.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _28_1mm = new (42, "28.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _28_8mm = new (43, "28.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _29_5mm = new (44, "29.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _30_1mm = new (45, "30.1mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _30_8mm = new (46, "30.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _31_5mm = new (47, "31.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _32_3mm = new (48, "32.3mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _32_8mm = new (49, "32.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _33_5mm = new (50, "33.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _34_2mm = new (51, "34.2mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _34_8mm = new (52, "34.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _35_5mm = new (53, "35.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _36_2mm = new (54, "36.2mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _36_8mm = new (55, "36.8mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _37_5mm = new (56, "37.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _38_2mm = new (57, "38.2mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _38_9mm = new (58, "38.9mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _39_5mm = new (59, "39.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _40_2mm = new (60, "40.2mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _40_9mm = new (61, "40.9mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _41_5mm = new (62, "41.5mm");
            public static readonly MicrophoneDistanceIndexStep_7_1 _42_2mm = new (63, "42.2mm");

            /// <summary>
            /// Holds all 64 distance values in id order after the unknown entry; like the other
            /// registries, it depends on being declared after the instances.
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_7_1> Steps = new (UnknownStepValue,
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
                _42_2mm);

            /// <summary>
            /// Worked example: (MicrophoneDistanceIndexStep_7_1)15 passes 15 to Steps.GetStepByID,
            /// and the entry registered with id 15 is _10mm.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_7_1(int id)
                => Steps.GetStepByID(id);

            /// <summary>
            /// The name must be the stored text with its decimal point, such as "12.1mm", not the
            /// identifier _12_1mm.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_7_1(string name)
                => Steps.GetStepByName(name);
        }
    }
}
