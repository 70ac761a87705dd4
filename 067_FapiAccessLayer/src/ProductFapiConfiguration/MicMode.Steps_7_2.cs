
/*
 * Defines closed sets of named, numbered values for the MicMode 7.2 settings, each as a sealed
 * nested class deriving from Step. All but the last class create their values once, as static
 * readonly instances built through a private constructor, with ids counting up from 0 in
 * declaration order plus one extra value with id -1 for unknown input. A static Steps registry is
 * then built from that unknown value and an array of the known values. Two explicit cast operators
 * turn an int id or a name string into an instance by calling the registry's GetStepByID or
 * GetStepByName. C# runs static field initializers in textual order, so each registry has to stay
 * declared after the values it lists.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        #region Micmode

        #region MicMode 7.2

        /// <summary>
        /// Fitting mic mode values with ids 0 to 6, from Omni to NfcSelDir; the last two ids pair
        /// Nfc with Slk and with SelDir.
        /// </summary>
        public sealed class FittingMicModeStep_7_2 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0-based range of the named values, and the name ends with
            /// this setting's own label, so unknown values of different step types print
            /// differently.
            /// </summary>
            public static readonly FittingMicModeStep_7_2 UnknownStepValue = new FittingMicModeStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - FittingMicMode");

            /// <summary>
            /// Each id equals the value's position in the array passed to Steps below; for example,
            /// SelDir has id 4 and is the fifth element.
            /// </summary>
            public static readonly FittingMicModeStep_7_2
            Omni = new FittingMicModeStep_7_2(0, "Omni"),
            Directional = new FittingMicModeStep_7_2(1, "Directional"),
            Nfc = new FittingMicModeStep_7_2(2, "Nfc"),
            Slk = new FittingMicModeStep_7_2(3, "Slk"),
            SelDir = new FittingMicModeStep_7_2(4, "SelDir"),
            NfcSlk = new FittingMicModeStep_7_2(5, "NfcSlk"),
            NfcSelDir = new FittingMicModeStep_7_2(6, "NfcSelDir")
            ;

            /// <summary>
            /// Static initializers run top to bottom, so every value above already exists here; if
            /// this line were moved above them, the array would hold nulls. The unknown value is
            /// passed separately and is not an element of the array.
            /// </summary>
            public static readonly Steps<FittingMicModeStep_7_2> Steps = new Steps<FittingMicModeStep_7_2>(UnknownStepValue, new FittingMicModeStep_7_2[] { Omni, Directional, Nfc, Slk, SelDir, NfcSlk, NfcSelDir });

            /// <summary>
            /// The conversion is explicit, so an int never becomes a step without a visible cast.
            /// For example, (FittingMicModeStep_7_2)2 asks GetStepByID for id 2, which is the id
            /// given to Nfc.
            /// </summary>
            public static explicit operator FittingMicModeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string must match the name given to the constructor, not the field identifier;
            /// here the two read the same, but that does not hold for every class in this file.
            /// </summary>
            public static explicit operator FittingMicModeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The constructor is private and the class is sealed, so no code outside this class
            /// can create values beyond those declared here.
            /// </summary>
            private FittingMicModeStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Lower limit values start from the deepest cut: id 0 is -12 dB, each higher id adds 3 dB,
        /// and id 3 is -3 dB.
        /// </summary>
        public sealed class FmmLimitLowerStep_7_2 : Step
        {
            public static readonly FmmLimitLowerStep_7_2 UnknownStepValue = new FmmLimitLowerStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - FmmLimitLower");

            /// <summary>
            /// Names carry a minus sign and a space, as in "-6 dB", while the identifier spells
            /// Minus6_dB; a cast from a string must use the name text.
            /// </summary>
            public static readonly FmmLimitLowerStep_7_2
            Minus12_dB = new FmmLimitLowerStep_7_2(0, "-12 dB"),
            Minus9_dB = new FmmLimitLowerStep_7_2(1, "-9 dB"),
            Minus6_dB = new FmmLimitLowerStep_7_2(2, "-6 dB"),
            Minus3_dB = new FmmLimitLowerStep_7_2(3, "-3 dB")
            ;

            /// <summary>
            /// The array repeats the id order 0 to 3, so adding a value needs an entry here as well
            /// as a declaration above.
            /// </summary>
            public static readonly Steps<FmmLimitLowerStep_7_2> Steps = new Steps<FmmLimitLowerStep_7_2>(UnknownStepValue, new FmmLimitLowerStep_7_2[] { Minus12_dB, Minus9_dB, Minus6_dB, Minus3_dB });

            public static explicit operator FmmLimitLowerStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FmmLimitLowerStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FmmLimitLowerStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Upper limit values run the other way from the lower ones: id 0 is 12 dB and id 3 is 3
        /// dB, so a larger id means a smaller limit.
        /// </summary>
        public sealed class FmmLimitUpperStep_7_2 : Step
        {
            public static readonly FmmLimitUpperStep_7_2 UnknownStepValue = new FmmLimitUpperStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - FmmLimitUpper");

            /// <summary>
            /// Identifiers start with an underscore because a C# name cannot begin with a digit;
            /// the names leave it out, as in "12 dB".
            /// </summary>
            public static readonly FmmLimitUpperStep_7_2
            _12_dB = new FmmLimitUpperStep_7_2(0, "12 dB"),
            _9_dB = new FmmLimitUpperStep_7_2(1, "9 dB"),
            _6_dB = new FmmLimitUpperStep_7_2(2, "6 dB"),
            _3_dB = new FmmLimitUpperStep_7_2(3, "3 dB")
            ;

            public static readonly Steps<FmmLimitUpperStep_7_2> Steps = new Steps<FmmLimitUpperStep_7_2>(UnknownStepValue, new FmmLimitUpperStep_7_2[] { _12_dB, _9_dB, _6_dB, _3_dB });

            /// <summary>
            /// For example, (FmmLimitUpperStep_7_2)2 requests the id carried by _6_dB, not the
            /// value 2 dB.
            /// </summary>
            public static explicit operator FmmLimitUpperStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FmmLimitUpperStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FmmLimitUpperStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Five frequency shaping index values with ids 0 to 4, from Omni to Dai.
        /// </summary>
        public sealed class FogFrequencyShapingIndexStep_7_2 : Step
        {
            public static readonly FogFrequencyShapingIndexStep_7_2 UnknownStepValue = new FogFrequencyShapingIndexStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - FogFrequencyShapingIndex");

            public static readonly FogFrequencyShapingIndexStep_7_2
            Omni = new FogFrequencyShapingIndexStep_7_2(0, "Omni"),
            SpatialOmni = new FogFrequencyShapingIndexStep_7_2(1, "SpatialOmni"),
            Dir = new FogFrequencyShapingIndexStep_7_2(2, "Dir"),
            TCoil = new FogFrequencyShapingIndexStep_7_2(3, "TCoil"),
            Dai = new FogFrequencyShapingIndexStep_7_2(4, "Dai")
            ;

            public static readonly Steps<FogFrequencyShapingIndexStep_7_2> Steps = new Steps<FogFrequencyShapingIndexStep_7_2>(UnknownStepValue, new FogFrequencyShapingIndexStep_7_2[] { Omni, SpatialOmni, Dir, TCoil, Dai });

            public static explicit operator FogFrequencyShapingIndexStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FogFrequencyShapingIndexStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FogFrequencyShapingIndexStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Seven curve mapping values. The directional entry is split into DirFlat and DirHP at ids
        /// 2 and 3, which moves TCoil and Dai one id higher than in
        /// FogFrequencyShapingIndexStep_7_2 (TCoil is 4 here and 3 there), so an id from one of
        /// these types cannot be reused for the other.
        /// </summary>
        public sealed class InputModeCurveMappingStep_7_2 : Step
        {
            public static readonly InputModeCurveMappingStep_7_2 UnknownStepValue = new InputModeCurveMappingStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - InputModeCurveMapping");

            public static readonly InputModeCurveMappingStep_7_2
            Omni = new InputModeCurveMappingStep_7_2(0, "Omni"),
            OmniSpatial = new InputModeCurveMappingStep_7_2(1, "OmniSpatial"),
            DirFlat = new InputModeCurveMappingStep_7_2(2, "DirFlat"),
            DirHP = new InputModeCurveMappingStep_7_2(3, "DirHP"),
            TCoil = new InputModeCurveMappingStep_7_2(4, "TCoil"),
            Dai = new InputModeCurveMappingStep_7_2(5, "Dai"),
            Wla = new InputModeCurveMappingStep_7_2(6, "Wla")
            ;

            public static readonly Steps<InputModeCurveMappingStep_7_2> Steps = new Steps<InputModeCurveMappingStep_7_2>(UnknownStepValue, new InputModeCurveMappingStep_7_2[] { Omni, OmniSpatial, DirFlat, DirHP, TCoil, Dai, Wla });

            /// <summary>
            /// The same integer maps to different names across classes; for example, 4 gives TCoil
            /// here but SelDir in FittingMicModeStep_7_2.
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator InputModeCurveMappingStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private InputModeCurveMappingStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Four reference frequencies with uneven spacing: 53, 61, 68 and 75 Hz, gaps of 8, 7 and 7
        /// Hz, so the frequency cannot be computed from the id by a fixed step.
        /// </summary>
        public sealed class MatchingRefFrequencyStep_7_2 : Step
        {
            public static readonly MatchingRefFrequencyStep_7_2 UnknownStepValue = new MatchingRefFrequencyStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - MatchingRefFrequency");

            public static readonly MatchingRefFrequencyStep_7_2
            _53Hz = new MatchingRefFrequencyStep_7_2(0, "53Hz"),
            _61Hz = new MatchingRefFrequencyStep_7_2(1, "61Hz"),
            _68Hz = new MatchingRefFrequencyStep_7_2(2, "68Hz"),
            _75Hz = new MatchingRefFrequencyStep_7_2(3, "75Hz")
            ;

            public static readonly Steps<MatchingRefFrequencyStep_7_2> Steps = new Steps<MatchingRefFrequencyStep_7_2>(UnknownStepValue, new MatchingRefFrequencyStep_7_2[] { _53Hz, _61Hz, _68Hz, _75Hz });

            public static explicit operator MatchingRefFrequencyStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names here have no space before the unit, as in "53Hz", unlike the "0 Hz" form used
            /// in MicFrequencyCompensationOffsetStep_7_2.
            /// </summary>
            public static explicit operator MatchingRefFrequencyStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private MatchingRefFrequencyStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Three delay settings: fixed delays at ids 0 and 1, and the automatic mode at id 2.
        /// </summary>
        public sealed class MicDelayModeStep_7_2 : Step
        {
            public static readonly MicDelayModeStep_7_2 UnknownStepValue = new MicDelayModeStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - MicDelayMode");

            /// <summary>
            /// The name of Automatic is the lowercase text "automatic"; GetStepByName receives that
            /// text, not the field identifier.
            /// </summary>
            public static readonly MicDelayModeStep_7_2
            _6ms = new MicDelayModeStep_7_2(0, "6ms"),
            _8ms = new MicDelayModeStep_7_2(1, "8ms"),
            Automatic = new MicDelayModeStep_7_2(2, "automatic")
            ;

            public static readonly Steps<MicDelayModeStep_7_2> Steps = new Steps<MicDelayModeStep_7_2>(UnknownStepValue, new MicDelayModeStep_7_2[] { _6ms, _8ms, Automatic });

            public static explicit operator MicDelayModeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicDelayModeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private MicDelayModeStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// Offsets go from 0 Hz at id 0 to 63, 125 and 250 Hz at ids 1 to 3; above the first step
        /// each value roughly doubles.
        /// </summary>
        public sealed class MicFrequencyCompensationOffsetStep_7_2 : Step
        {
            public static readonly MicFrequencyCompensationOffsetStep_7_2 UnknownStepValue = new MicFrequencyCompensationOffsetStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - MicFrequencyCompensationOffset");

            public static readonly MicFrequencyCompensationOffsetStep_7_2
            _0_Hz = new MicFrequencyCompensationOffsetStep_7_2(0, "0 Hz"),
            _63_Hz = new MicFrequencyCompensationOffsetStep_7_2(1, "63 Hz"),
            _125_Hz = new MicFrequencyCompensationOffsetStep_7_2(2, "125 Hz"),
            _250_Hz = new MicFrequencyCompensationOffsetStep_7_2(3, "250 Hz")
            ;

            public static readonly Steps<MicFrequencyCompensationOffsetStep_7_2> Steps = new Steps<MicFrequencyCompensationOffsetStep_7_2>(UnknownStepValue, new MicFrequencyCompensationOffsetStep_7_2[] { _0_Hz, _63_Hz, _125_Hz, _250_Hz });

            public static explicit operator MicFrequencyCompensationOffsetStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicFrequencyCompensationOffsetStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private MicFrequencyCompensationOffsetStep_7_2(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// The largest set in this file, with 35 values and ids 0 to 34. Ids 21 to 24 have Cal
        /// names and 25 to 31 have Test names. Three SingleBinDir values come after them at 32 to
        /// 34, rather than next to SingleBinDirOmni at id 4.
        /// </summary>
        public sealed class MicModeStep_7_2 : Step
        {
            public static readonly MicModeStep_7_2 UnknownStepValue = new MicModeStep_7_2(-1, "UnknownStepValue" + " - MicMode 7.2 - MicMode");

            public static readonly MicModeStep_7_2
            Disabled = new MicModeStep_7_2(0, "Disabled"),
            OmniSingle = new MicModeStep_7_2(1, "OmniSingle"),
            OmniDual = new MicModeStep_7_2(2, "OmniDual"),
            SpatialOmni = new MicModeStep_7_2(3, "SpatialOmni"),
            SingleBinDirOmni = new MicModeStep_7_2(4, "SingleBinDirOmni"),
            DirStaticHP = new MicModeStep_7_2(5, "DirStaticHP"),
            DirStaticFlat = new MicModeStep_7_2(6, "DirStaticFlat"),
            DirAdapHP = new MicModeStep_7_2(7, "DirAdapHP"),
            DirAdapFlat = new MicModeStep_7_2(8, "DirAdapFlat"),
            AutoAdap = new MicModeStep_7_2(9, "AutoAdap"),
            AutoFix = new MicModeStep_7_2(10, "AutoFix"),
            SelDir = new MicModeStep_7_2(11, "SelDir"),
            AutoSelDir = new MicModeStep_7_2(12, "AutoSelDir"),
            NfcStatic = new MicModeStep_7_2(13, "NfcStatic"),
            NfcAdap = new MicModeStep_7_2(14, "NfcAdap"),
            AutoNfcAdap = new MicModeStep_7_2(15, "AutoNfcAdap"),
            SlkStatic = new MicModeStep_7_2(16, "SlkStatic"),
            SlkAdap = new MicModeStep_7_2(17, "SlkAdap"),
            AutoSlkAdap = new MicModeStep_7_2(18, "AutoSlkAdap"),
            AutoNfcSlkAdap = new MicModeStep_7_2(19, "AutoNfcSlkAdap"),
            AutoNfcSelDirAdap = new MicModeStep_7_2(20, "AutoNfcSelDirAdap"),
            CalOmniF = new MicModeStep_7_2(21, "CalOmniF"),
            CalOmniR = new MicModeStep_7_2(22, "CalOmniR"),
            CalDualOmni = new MicModeStep_7_2(23, "CalDualOmni"),
            CalDir = new MicModeStep_7_2(24, "CalDir"),
            TestDirHP = new MicModeStep_7_2(25, "TestDirHP"),
            TestDirFlat = new MicModeStep_7_2(26, "TestDirFlat"),
            TestAntiCard = new MicModeStep_7_2(27, "TestAntiCard"),
            TestCrosTDmic = new MicModeStep_7_2(28, "TestCrosTDmic"),
            TestBinEightDirStatic = new MicModeStep_7_2(29, "TestBinEightDirStatic"),
            TestBinEightOmniSingle = new MicModeStep_7_2(30, "TestBinEightOmniSingle"),
            TestWlaNoiser = new MicModeStep_7_2(31, "TestWlaNoiser"),
            SingleBinDirStatic = new MicModeStep_7_2(32, "SingleBinDirStatic"),
            SingleBinDirAdap = new MicModeStep_7_2(33, "SingleBinDirAdap"),
            AutoSingleBinDirAdap = new MicModeStep_7_2(34, "AutoSingleBinDirAdap")
            ;

            /// <summary>
            /// The array lists all 35 values in id order. Only this array reaches the registry, so
            /// a new value needs an entry here as well as a declaration above.
            /// </summary>
            public static readonly Steps<MicModeStep_7_2> Steps = new Steps<MicModeStep_7_2>(UnknownStepValue, new MicModeStep_7_2[] { Disabled, OmniSingle, OmniDual, SpatialOmni, SingleBinDirOmni, DirStaticHP, DirStaticFlat, DirAdapHP, DirAdapFlat, AutoAdap, AutoFix, SelDir, AutoSelDir, NfcStatic, NfcAdap, AutoNfcAdap, SlkStatic, SlkAdap, AutoSlkAdap, AutoNfcSlkAdap, AutoNfcSelDirAdap, CalOmniF, CalOmniR, CalDualOmni, CalDir, TestDirHP, TestDirFlat, TestAntiCard, TestCrosTDmic, TestBinEightDirStatic, TestBinEightOmniSingle, TestWlaNoiser, SingleBinDirStatic, SingleBinDirAdap, AutoSingleBinDirAdap });

            /// <summary>
            /// No listed value carries an id outside 0 to 34, such as 35 or -5; what such a cast
            /// returns depends on GetStepByID.
            /// </summary>
            public static explicit operator MicModeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicModeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            private MicModeStep_7_2(int id, string name) : base(id, name)
            { }
        }

        public sealed partial class MicrophoneDistanceIndexStep_7_2 : Step
        {
            /// <summary>
            /// This field has no initializer here. C# lets a static readonly field be assigned only
            /// by this class's static initializers or its static constructor, and it reads as null
            /// until then.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_7_2 UnknownStepValue;

            /// <summary>
            /// These 64 fields are named by a distance in millimetres, with an underscore for the
            /// decimal point, from 0.0 to 42.2 mm. Neighbouring names differ by 0.5 to 0.8 mm; for
            /// example, _31_5mm to _32_3mm is 0.8 and _32_3mm to _32_8mm is 0.5.
            /// </summary>
            public static readonly MicrophoneDistanceIndexStep_7_2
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
            _42_2mm
            ;

            /// <summary>
            /// This field is also left without an initializer. Both casts below call through it, so
            /// it has to be assigned before either cast is used.
            /// </summary>
            public static readonly Steps<MicrophoneDistanceIndexStep_7_2> Steps;

            /// <summary>
            /// This is the same id lookup as in the other classes. The declarations give no id to
            /// any distance value, so which integer selects, say, _10mm is not set by the
            /// declarations.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// A name cast passes the given text straight to GetStepByName.
            /// </summary>
            public static explicit operator MicrophoneDistanceIndexStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        #endregion

        #endregion
    }
}
