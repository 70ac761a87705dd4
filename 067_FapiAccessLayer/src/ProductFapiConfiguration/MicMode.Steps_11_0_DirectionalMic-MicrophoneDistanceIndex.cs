/*
 * Defines the closed sets of named values for the MicMode 11.0 parameters, one nested sealed class
 * per parameter, each deriving from Step with an integer id and a display name. In each class a
 * static constructor first creates an UnknownStepValue with id -1, then builds a Steps registry
 * from that value and an array of the valid entries, which are numbered from 0 upward in array
 * order. Each valid entry is stored in its public static field and added to the array by the same
 * expression, so the field and the registry entry are one instance. Callers turn a raw id or a
 * name into an instance through explicit casts, which hand the lookup to the registry's
 * GetStepByID or GetStepByName.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;
public partial class MicMode
{
    /// <summary>
    /// Closed set of values for the DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic parameter,
    /// with valid ids 0 (Omni) and 1 (SpatialOmni). Because the class is sealed and its constructor
    /// is private, the instances made in its static constructor are the only ones that can exist.
    /// </summary>
    public sealed class DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1, outside the 0-based range of valid ids. It is passed to the Steps
        /// constructor separately from the array of valid steps rather than as one of its entries.
        /// </summary>
        public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0 UnknownStepValue;
        public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0 Omni;
        public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0 SpatialOmni;
        /// <summary>
        /// Registry holding the valid steps together with the sentinel. Both conversion operators
        /// read it, and the runtime runs the static constructor before any static member is first
        /// used, so it is set by the time a cast runs.
        /// </summary>
        public static readonly Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0> Steps;
#pragma warning restore
        /// <summary>
        /// Private so no code outside this class can add values to the set; each instance is
        /// created once, in the static constructor.
        /// </summary>
        private DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(int id, string name) : base(id, name) { }
        /// <summary>
        /// Sets every static field of the class in one place; the runtime runs it once, before the
        /// first access to any static member.
        /// </summary>
        static DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0()
        {
            // Must come before the Steps construction below: that call reads UnknownStepValue, and
            // if the order were swapped it would still hold its default null.
            UnknownStepValue = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic");
            // Each element of the array initializer is an assignment, so it stores the new
            // instance in its named field and also yields that instance as the array element. The
            // id given to each entry equals its position in the array.
            Steps = new Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0>(UnknownStepValue, new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0[]
            {
                Omni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(0, "Omni"),
                SpatialOmni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(1, "SpatialOmni"),
            });
        }
        /// <summary>
        /// Hands the lookup of a raw id to the registry; for example
        /// (DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0)1 looks up id 1, which
        /// was given to SpatialOmni.
        /// </summary>
        public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Looks up by the name string passed to the constructor, which for this class is the same
        /// text as the field identifier, such as "Omni".
        /// </summary>
        public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the FeedbackPathMicMode parameter, with three valid ids: 0 to 2.
    /// </summary>
    public sealed class FeedbackPathMicModeStep_11_0 : Step
    {
        public static readonly FeedbackPathMicModeStep_11_0 UnknownStepValue;
        /// <summary>
        /// The identifier takes a leading underscore because a C# name cannot start with a digit;
        /// the step's own name is "1MicOmni", without the underscore.
        /// </summary>
        public static readonly FeedbackPathMicModeStep_11_0 _1MicOmni;
        public static readonly FeedbackPathMicModeStep_11_0 DirMic;
        public static readonly FeedbackPathMicModeStep_11_0 DirMicStatic;
        public static readonly Steps<FeedbackPathMicModeStep_11_0> Steps;
#pragma warning restore
        private FeedbackPathMicModeStep_11_0(int id, string name) : base(id, name) { }
        static FeedbackPathMicModeStep_11_0()
        {
            UnknownStepValue = new FeedbackPathMicModeStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - FeedbackPathMicMode");
            // The ids follow array order: 0 for "1MicOmni", 1 for "DirMic", 2 for "DirMicStatic".
            Steps = new Steps<FeedbackPathMicModeStep_11_0>(UnknownStepValue, new FeedbackPathMicModeStep_11_0[]
            {
                _1MicOmni = new FeedbackPathMicModeStep_11_0(0, "1MicOmni"),
                DirMic = new FeedbackPathMicModeStep_11_0(1, "DirMic"),
                DirMicStatic = new FeedbackPathMicModeStep_11_0(2, "DirMicStatic"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (FeedbackPathMicModeStep_11_0)2 looks up id 2, which was
        /// given to DirMicStatic.
        /// </summary>
        public static explicit operator FeedbackPathMicModeStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// The name lookup uses the constructor name, so the argument for _1MicOmni is "1MicOmni"
        /// and not the field identifier "_1MicOmni".
        /// </summary>
        public static explicit operator FeedbackPathMicModeStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the FittingMicMode parameter, with seven valid ids from 0 to 6.
    /// </summary>
    public sealed class FittingMicModeStep_11_0 : Step
    {
        public static readonly FittingMicModeStep_11_0 UnknownStepValue;
        public static readonly FittingMicModeStep_11_0 Omni;
        public static readonly FittingMicModeStep_11_0 Directional;
        public static readonly FittingMicModeStep_11_0 Nfc;
        public static readonly FittingMicModeStep_11_0 Slk;
        public static readonly FittingMicModeStep_11_0 SelDir;
        public static readonly FittingMicModeStep_11_0 NfcSlk;
        public static readonly FittingMicModeStep_11_0 NfcSelDir;
        public static readonly Steps<FittingMicModeStep_11_0> Steps;
#pragma warning restore
        private FittingMicModeStep_11_0(int id, string name) : base(id, name) { }
        static FittingMicModeStep_11_0()
        {
            UnknownStepValue = new FittingMicModeStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - FittingMicMode");
            // Ids run 0 to 6 in array order. The combined entries NfcSlk (5) and NfcSelDir (6)
            // have ids of their own, separate from the ids of Nfc, Slk and SelDir.
            Steps = new Steps<FittingMicModeStep_11_0>(UnknownStepValue, new FittingMicModeStep_11_0[]
            {
                Omni = new FittingMicModeStep_11_0(0, "Omni"),
                Directional = new FittingMicModeStep_11_0(1, "Directional"),
                Nfc = new FittingMicModeStep_11_0(2, "Nfc"),
                Slk = new FittingMicModeStep_11_0(3, "Slk"),
                SelDir = new FittingMicModeStep_11_0(4, "SelDir"),
                NfcSlk = new FittingMicModeStep_11_0(5, "NfcSlk"),
                NfcSelDir = new FittingMicModeStep_11_0(6, "NfcSelDir"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; for example (FittingMicModeStep_11_0)3 looks up id 3,
        /// which was given to Slk.
        /// </summary>
        public static explicit operator FittingMicModeStep_11_0(int id) => Steps.GetStepByID(id);
        public static explicit operator FittingMicModeStep_11_0(string name) => Steps.GetStepByName(name);
    }

    /// <summary>
    /// Closed set for the FmmLimitLower parameter: eight levels from -21 dB to 0 dB in steps of 3
    /// dB.
    /// </summary>
    public sealed class FmmLimitLowerStep_11_0 : Step
    {
        public static readonly FmmLimitLowerStep_11_0 UnknownStepValue;
        /// <summary>
        /// The identifier spells the minus sign as "Minus" because a C# name cannot contain "-";
        /// the step's own name is "-21 dB".
        /// </summary>
        public static readonly FmmLimitLowerStep_11_0 Minus21_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus18_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus15_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus12_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus9_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus6_dB;
        public static readonly FmmLimitLowerStep_11_0 Minus3_dB;
        public static readonly FmmLimitLowerStep_11_0 _0_dB;
        public static readonly Steps<FmmLimitLowerStep_11_0> Steps;
#pragma warning restore
        private FmmLimitLowerStep_11_0(int id, string name) : base(id, name) { }
        static FmmLimitLowerStep_11_0()
        {
            UnknownStepValue = new FmmLimitLowerStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - FmmLimitLower");
            // The level named by id n is -21 + 3n dB. For example, id 4 gives -21 + 12 = -9 dB,
            // and id 7, the largest, gives 0 dB.
            Steps = new Steps<FmmLimitLowerStep_11_0>(UnknownStepValue, new FmmLimitLowerStep_11_0[]
            {
                Minus21_dB = new FmmLimitLowerStep_11_0(0, "-21 dB"),
                Minus18_dB = new FmmLimitLowerStep_11_0(1, "-18 dB"),
                Minus15_dB = new FmmLimitLowerStep_11_0(2, "-15 dB"),
                Minus12_dB = new FmmLimitLowerStep_11_0(3, "-12 dB"),
                Minus9_dB = new FmmLimitLowerStep_11_0(4, "-9 dB"),
                Minus6_dB = new FmmLimitLowerStep_11_0(5, "-6 dB"),
                Minus3_dB = new FmmLimitLowerStep_11_0(6, "-3 dB"),
                _0_dB = new FmmLimitLowerStep_11_0(7, "0 dB"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (FmmLimitLowerStep_11_0)5 looks up id 5, which was given
        /// to the "-6 dB" entry.
        /// </summary>
        public static explicit operator FmmLimitLowerStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// The name must match the constructor text, with its minus sign and the space before "dB",
        /// such as "-9 dB", and not the field identifier Minus9_dB.
        /// </summary>
        public static explicit operator FmmLimitLowerStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the FmmLimitUpper parameter: eight levels from 21 dB down to 0 dB in steps of
    /// 3 dB, so its ids run the opposite way to FmmLimitLower.
    /// </summary>
    public sealed class FmmLimitUpperStep_11_0 : Step
    {
        public static readonly FmmLimitUpperStep_11_0 UnknownStepValue;
        public static readonly FmmLimitUpperStep_11_0 _21_dB;
        public static readonly FmmLimitUpperStep_11_0 _18_dB;
        public static readonly FmmLimitUpperStep_11_0 _15_dB;
        public static readonly FmmLimitUpperStep_11_0 _12_dB;
        public static readonly FmmLimitUpperStep_11_0 _9_dB;
        public static readonly FmmLimitUpperStep_11_0 _6_dB;
        public static readonly FmmLimitUpperStep_11_0 _3_dB;
        public static readonly FmmLimitUpperStep_11_0 _0_dB;
        public static readonly Steps<FmmLimitUpperStep_11_0> Steps;
#pragma warning restore
        private FmmLimitUpperStep_11_0(int id, string name) : base(id, name) { }
        static FmmLimitUpperStep_11_0()
        {
            UnknownStepValue = new FmmLimitUpperStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - FmmLimitUpper");
            // The level named by id n is 21 - 3n dB. For example, id 2 gives 21 - 6 = 15 dB. Id 7
            // gives 0 dB, the same id and level as the last FmmLimitLower entry.
            Steps = new Steps<FmmLimitUpperStep_11_0>(UnknownStepValue, new FmmLimitUpperStep_11_0[]
            {
                _21_dB = new FmmLimitUpperStep_11_0(0, "21 dB"),
                _18_dB = new FmmLimitUpperStep_11_0(1, "18 dB"),
                _15_dB = new FmmLimitUpperStep_11_0(2, "15 dB"),
                _12_dB = new FmmLimitUpperStep_11_0(3, "12 dB"),
                _9_dB = new FmmLimitUpperStep_11_0(4, "9 dB"),
                _6_dB = new FmmLimitUpperStep_11_0(5, "6 dB"),
                _3_dB = new FmmLimitUpperStep_11_0(6, "3 dB"),
                _0_dB = new FmmLimitUpperStep_11_0(7, "0 dB"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (FmmLimitUpperStep_11_0)0 looks up id 0, which was given
        /// to the "21 dB" entry.
        /// </summary>
        public static explicit operator FmmLimitUpperStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// The name lookup uses the constructor text, such as "21 dB" for the field _21_dB.
        /// </summary>
        public static explicit operator FmmLimitUpperStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the FogFrequencyShapingIndex parameter, with four valid ids: 0 to 3.
    /// </summary>
    public sealed class FogFrequencyShapingIndexStep_11_0 : Step
    {
        public static readonly FogFrequencyShapingIndexStep_11_0 UnknownStepValue;
        public static readonly FogFrequencyShapingIndexStep_11_0 Omni;
        public static readonly FogFrequencyShapingIndexStep_11_0 SpatialOmni;
        public static readonly FogFrequencyShapingIndexStep_11_0 Dir;
        public static readonly FogFrequencyShapingIndexStep_11_0 TCoil;
        public static readonly Steps<FogFrequencyShapingIndexStep_11_0> Steps;
#pragma warning restore
        private FogFrequencyShapingIndexStep_11_0(int id, string name) : base(id, name) { }
        static FogFrequencyShapingIndexStep_11_0()
        {
            UnknownStepValue = new FogFrequencyShapingIndexStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - FogFrequencyShapingIndex");
            // Ids follow array order: Omni 0, SpatialOmni 1, Dir 2, TCoil 3. Each name is the same
            // text as its field identifier.
            Steps = new Steps<FogFrequencyShapingIndexStep_11_0>(UnknownStepValue, new FogFrequencyShapingIndexStep_11_0[]
            {
                Omni = new FogFrequencyShapingIndexStep_11_0(0, "Omni"),
                SpatialOmni = new FogFrequencyShapingIndexStep_11_0(1, "SpatialOmni"),
                Dir = new FogFrequencyShapingIndexStep_11_0(2, "Dir"),
                TCoil = new FogFrequencyShapingIndexStep_11_0(3, "TCoil"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (FogFrequencyShapingIndexStep_11_0)3 looks up id 3, which
        /// was given to TCoil.
        /// </summary>
        public static explicit operator FogFrequencyShapingIndexStep_11_0(int id) => Steps.GetStepByID(id);
        public static explicit operator FogFrequencyShapingIndexStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the InputModeCurveMapping parameter, with six valid ids: 0 to 5.
    /// </summary>
    public sealed class InputModeCurveMappingStep_11_0 : Step
    {
        public static readonly InputModeCurveMappingStep_11_0 UnknownStepValue;
        public static readonly InputModeCurveMappingStep_11_0 Omni;
        public static readonly InputModeCurveMappingStep_11_0 OmniSpatial;
        public static readonly InputModeCurveMappingStep_11_0 DirFlat;
        public static readonly InputModeCurveMappingStep_11_0 DirHP;
        public static readonly InputModeCurveMappingStep_11_0 TCoil;
        public static readonly InputModeCurveMappingStep_11_0 Wla;
        public static readonly Steps<InputModeCurveMappingStep_11_0> Steps;
#pragma warning restore
        private InputModeCurveMappingStep_11_0(int id, string name) : base(id, name) { }
        static InputModeCurveMappingStep_11_0()
        {
            UnknownStepValue = new InputModeCurveMappingStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - InputModeCurveMapping");
            // Ids follow array order from Omni (0) to Wla (5). This set names its spatial entry
            // "OmniSpatial", while DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0
            // and FogFrequencyShapingIndexStep_11_0 use "SpatialOmni", so a name lookup must use
            // the wording of this class.
            Steps = new Steps<InputModeCurveMappingStep_11_0>(UnknownStepValue, new InputModeCurveMappingStep_11_0[]
            {
                Omni = new InputModeCurveMappingStep_11_0(0, "Omni"),
                OmniSpatial = new InputModeCurveMappingStep_11_0(1, "OmniSpatial"),
                DirFlat = new InputModeCurveMappingStep_11_0(2, "DirFlat"),
                DirHP = new InputModeCurveMappingStep_11_0(3, "DirHP"),
                TCoil = new InputModeCurveMappingStep_11_0(4, "TCoil"),
                Wla = new InputModeCurveMappingStep_11_0(5, "Wla"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (InputModeCurveMappingStep_11_0)3 looks up id 3, which
        /// was given to DirHP.
        /// </summary>
        public static explicit operator InputModeCurveMappingStep_11_0(int id) => Steps.GetStepByID(id);
        public static explicit operator InputModeCurveMappingStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the MatchingRefFrequency parameter: four frequencies, 53, 61, 68 and 75 Hz,
    /// with ids 0 to 3.
    /// </summary>
    public sealed class MatchingRefFrequencyStep_11_0 : Step
    {
        public static readonly MatchingRefFrequencyStep_11_0 UnknownStepValue;
        public static readonly MatchingRefFrequencyStep_11_0 _53Hz;
        public static readonly MatchingRefFrequencyStep_11_0 _61Hz;
        public static readonly MatchingRefFrequencyStep_11_0 _68Hz;
        public static readonly MatchingRefFrequencyStep_11_0 _75Hz;
        public static readonly Steps<MatchingRefFrequencyStep_11_0> Steps;
#pragma warning restore
        private MatchingRefFrequencyStep_11_0(int id, string name) : base(id, name) { }
        static MatchingRefFrequencyStep_11_0()
        {
            UnknownStepValue = new MatchingRefFrequencyStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - MatchingRefFrequency");
            // The gaps between frequencies are not equal (8, 7 and 7 Hz), so no linear formula
            // gives the frequency from the id; only the table gives it, for example id 2 is 68Hz.
            Steps = new Steps<MatchingRefFrequencyStep_11_0>(UnknownStepValue, new MatchingRefFrequencyStep_11_0[]
            {
                _53Hz = new MatchingRefFrequencyStep_11_0(0, "53Hz"),
                _61Hz = new MatchingRefFrequencyStep_11_0(1, "61Hz"),
                _68Hz = new MatchingRefFrequencyStep_11_0(2, "68Hz"),
                _75Hz = new MatchingRefFrequencyStep_11_0(3, "75Hz"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (MatchingRefFrequencyStep_11_0)1 looks up id 1, which was
        /// given to the "61Hz" entry.
        /// </summary>
        public static explicit operator MatchingRefFrequencyStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// The names in this class have no space before "Hz", such as "53Hz", unlike the "0 Hz"
        /// form of MicFrequencyCompensationOffset.
        /// </summary>
        public static explicit operator MatchingRefFrequencyStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the MicDelayMode parameter: two fixed delays, 6 ms and 8 ms, plus an
    /// automatic choice, with ids 0 to 2.
    /// </summary>
    public sealed class MicDelayModeStep_11_0 : Step
    {
        public static readonly MicDelayModeStep_11_0 UnknownStepValue;
        public static readonly MicDelayModeStep_11_0 _6ms;
        public static readonly MicDelayModeStep_11_0 _8ms;
        public static readonly MicDelayModeStep_11_0 Automatic;
        public static readonly Steps<MicDelayModeStep_11_0> Steps;
#pragma warning restore
        private MicDelayModeStep_11_0(int id, string name) : base(id, name) { }
        static MicDelayModeStep_11_0()
        {
            UnknownStepValue = new MicDelayModeStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - MicDelayMode");
            // The third entry's name is lowercase "automatic" while its field is Automatic, so a
            // name lookup uses the lowercase text given here.
            Steps = new Steps<MicDelayModeStep_11_0>(UnknownStepValue, new MicDelayModeStep_11_0[]
            {
                _6ms = new MicDelayModeStep_11_0(0, "6ms"),
                _8ms = new MicDelayModeStep_11_0(1, "8ms"),
                Automatic = new MicDelayModeStep_11_0(2, "automatic"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (MicDelayModeStep_11_0)2 looks up id 2, which was given
        /// to Automatic.
        /// </summary>
        public static explicit operator MicDelayModeStep_11_0(int id) => Steps.GetStepByID(id);
        public static explicit operator MicDelayModeStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the MicFrequencyCompensationOffset parameter: offsets of 0, 63, 125 and 250
    /// Hz, with ids 0 to 3.
    /// </summary>
    public sealed class MicFrequencyCompensationOffsetStep_11_0 : Step
    {
        public static readonly MicFrequencyCompensationOffsetStep_11_0 UnknownStepValue;
        public static readonly MicFrequencyCompensationOffsetStep_11_0 _0_Hz;
        public static readonly MicFrequencyCompensationOffsetStep_11_0 _63_Hz;
        public static readonly MicFrequencyCompensationOffsetStep_11_0 _125_Hz;
        public static readonly MicFrequencyCompensationOffsetStep_11_0 _250_Hz;
        public static readonly Steps<MicFrequencyCompensationOffsetStep_11_0> Steps;
#pragma warning restore
        private MicFrequencyCompensationOffsetStep_11_0(int id, string name) : base(id, name) { }
        static MicFrequencyCompensationOffsetStep_11_0()
        {
            UnknownStepValue = new MicFrequencyCompensationOffsetStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - MicFrequencyCompensationOffset");
            // The offsets are not evenly spaced, so only the table gives the value for an id; for
            // example id 2 is 125 Hz.
            Steps = new Steps<MicFrequencyCompensationOffsetStep_11_0>(UnknownStepValue, new MicFrequencyCompensationOffsetStep_11_0[]
            {
                _0_Hz = new MicFrequencyCompensationOffsetStep_11_0(0, "0 Hz"),
                _63_Hz = new MicFrequencyCompensationOffsetStep_11_0(1, "63 Hz"),
                _125_Hz = new MicFrequencyCompensationOffsetStep_11_0(2, "125 Hz"),
                _250_Hz = new MicFrequencyCompensationOffsetStep_11_0(3, "250 Hz"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; (MicFrequencyCompensationOffsetStep_11_0)3 looks up id 3,
        /// which was given to the "250 Hz" entry.
        /// </summary>
        public static explicit operator MicFrequencyCompensationOffsetStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// The names have a space before "Hz", such as "63 Hz", unlike the unspaced names of
        /// MatchingRefFrequency.
        /// </summary>
        public static explicit operator MicFrequencyCompensationOffsetStep_11_0(string name) => Steps.GetStepByName(name);
    }
    /// <summary>
    /// Closed set for the MicMode parameter itself, the largest set in this file, with 29 valid ids
    /// from 0 to 28.
    /// </summary>
    public sealed class MicModeStep_11_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1; its name repeats "MicMode" because the group and the parameter
        /// share that name.
        /// </summary>
        public static readonly MicModeStep_11_0 UnknownStepValue;
        public static readonly MicModeStep_11_0 Disabled;
        public static readonly MicModeStep_11_0 OmniSingle;
        public static readonly MicModeStep_11_0 OmniDual;
        public static readonly MicModeStep_11_0 SpatialOmni;
        public static readonly MicModeStep_11_0 SingleBinDirOmni;
        public static readonly MicModeStep_11_0 DirStaticHP;
        public static readonly MicModeStep_11_0 DirStaticFlat;
        public static readonly MicModeStep_11_0 DirAdapHP;
        public static readonly MicModeStep_11_0 DirAdapFlat;
        public static readonly MicModeStep_11_0 AutoAdap;
        public static readonly MicModeStep_11_0 AutoFix;
        public static readonly MicModeStep_11_0 SelDir;
        public static readonly MicModeStep_11_0 AutoSelDir;
        public static readonly MicModeStep_11_0 NfcAdap;
        public static readonly MicModeStep_11_0 AutoNfcAdap;
        public static readonly MicModeStep_11_0 SlkAdap;
        public static readonly MicModeStep_11_0 AutoSlkAdap;
        public static readonly MicModeStep_11_0 AutoNfcSlkAdap;
        public static readonly MicModeStep_11_0 AutoNfcSelDirAdap;
        public static readonly MicModeStep_11_0 CalOmniF;
        public static readonly MicModeStep_11_0 CalOmniR;
        public static readonly MicModeStep_11_0 TestDirHP;
        public static readonly MicModeStep_11_0 TestDirFlat;
        public static readonly MicModeStep_11_0 TestAntiCard;
        public static readonly MicModeStep_11_0 TestBinEightDirStatic;
        public static readonly MicModeStep_11_0 TestBinEightOmniSingle;
        public static readonly MicModeStep_11_0 TestWlaNoiser;
        public static readonly MicModeStep_11_0 SingleBinDirAdap;
        public static readonly MicModeStep_11_0 AutoSingleBinDirAdap;
        public static readonly Steps<MicModeStep_11_0> Steps;
#pragma warning restore
        private MicModeStep_11_0(int id, string name) : base(id, name) { }
        static MicModeStep_11_0()
        {
            UnknownStepValue = new MicModeStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - MicMode");
            // Ids follow array order, so id 0 is Disabled and id 28 is AutoSingleBinDirAdap. The
            // Test and Cal entries share the same id range as the other modes. Because each id
            // comes from the order in this list, inserting an entry in the middle would shift the
            // ids of every entry after it.
            Steps = new Steps<MicModeStep_11_0>(UnknownStepValue, new MicModeStep_11_0[]
            {
                Disabled = new MicModeStep_11_0(0, "Disabled"),
                OmniSingle = new MicModeStep_11_0(1, "OmniSingle"),
                OmniDual = new MicModeStep_11_0(2, "OmniDual"),
                SpatialOmni = new MicModeStep_11_0(3, "SpatialOmni"),
                SingleBinDirOmni = new MicModeStep_11_0(4, "SingleBinDirOmni"),
                DirStaticHP = new MicModeStep_11_0(5, "DirStaticHP"),
                DirStaticFlat = new MicModeStep_11_0(6, "DirStaticFlat"),
                DirAdapHP = new MicModeStep_11_0(7, "DirAdapHP"),
                DirAdapFlat = new MicModeStep_11_0(8, "DirAdapFlat"),
                AutoAdap = new MicModeStep_11_0(9, "AutoAdap"),
                AutoFix = new MicModeStep_11_0(10, "AutoFix"),
                SelDir = new MicModeStep_11_0(11, "SelDir"),
                AutoSelDir = new MicModeStep_11_0(12, "AutoSelDir"),
                NfcAdap = new MicModeStep_11_0(13, "NfcAdap"),
                AutoNfcAdap = new MicModeStep_11_0(14, "AutoNfcAdap"),
                SlkAdap = new MicModeStep_11_0(15, "SlkAdap"),
                AutoSlkAdap = new MicModeStep_11_0(16, "AutoSlkAdap"),
                AutoNfcSlkAdap = new MicModeStep_11_0(17, "AutoNfcSlkAdap"),
                AutoNfcSelDirAdap = new MicModeStep_11_0(18, "AutoNfcSelDirAdap"),
                CalOmniF = new MicModeStep_11_0(19, "CalOmniF"),
                CalOmniR = new MicModeStep_11_0(20, "CalOmniR"),
                TestDirHP = new MicModeStep_11_0(21, "TestDirHP"),
                TestDirFlat = new MicModeStep_11_0(22, "TestDirFlat"),
                TestAntiCard = new MicModeStep_11_0(23, "TestAntiCard"),
                TestBinEightDirStatic = new MicModeStep_11_0(24, "TestBinEightDirStatic"),
                TestBinEightOmniSingle = new MicModeStep_11_0(25, "TestBinEightOmniSingle"),
                TestWlaNoiser = new MicModeStep_11_0(26, "TestWlaNoiser"),
                SingleBinDirAdap = new MicModeStep_11_0(27, "SingleBinDirAdap"),
                AutoSingleBinDirAdap = new MicModeStep_11_0(28, "AutoSingleBinDirAdap"),
            });
        }
        /// <summary>
        /// Passes the id to the registry; for example (MicModeStep_11_0)9 looks up id 9, which was
        /// given to AutoAdap.
        /// </summary>
        public static explicit operator MicModeStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Names match their field identifiers in this class, such as "DirAdapHP".
        /// </summary>
        public static explicit operator MicModeStep_11_0(string name) => Steps.GetStepByName(name);
    }
    public sealed partial class MicrophoneDistanceIndexStep_11_0 : Step
    {
        /// <summary>
        /// Sentinel for the MicrophoneDistanceIndex parameter; its static readonly fields are not
        /// set anywhere in the code shown here.
        /// </summary>
        public static readonly MicrophoneDistanceIndexStep_11_0 UnknownStepValue;
        /// <summary>
        /// The field names stand for distances from 0.0 mm to 42.2 mm in steps of about 0.67 mm, 64
        /// fields in all; identifiers use "_" for the decimal point, so _2_7mm stands for 2.7 mm.
        /// </summary>
        public static readonly MicrophoneDistanceIndexStep_11_0 _0_0mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _0_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _1_3mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _2_0mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _2_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _3_3mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _4_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _5_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _6mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _6_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _7_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _8_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _9_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _10mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _10_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _11_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _12_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _12_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _13_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _14_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _14_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _15_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _16_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _16_7mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _17_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _18_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _18_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _19_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _20_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _20_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _21_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _22_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _22_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _23_4mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _24_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _24_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _25_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _26_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _26_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _27_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _28_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _28_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _29_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _30_1mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _30_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _31_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _32_3mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _32_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _33_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _34_2mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _34_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _35_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _36_2mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _36_8mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _37_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _38_2mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _38_9mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _39_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _40_2mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _40_9mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _41_5mm;
        public static readonly MicrophoneDistanceIndexStep_11_0 _42_2mm;
        /// <summary>
        /// Registry read by both casts below.
        /// </summary>
        public static readonly Steps<MicrophoneDistanceIndexStep_11_0> Steps;
#pragma warning restore
        /// <summary>
        /// Passes the id to the registry's GetStepByID, in the same way as the casts of the other
        /// classes in this file.
        /// </summary>
        public static explicit operator MicrophoneDistanceIndexStep_11_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to the registry's GetStepByName.
        /// </summary>
        public static explicit operator MicrophoneDistanceIndexStep_11_0(string name) => Steps.GetStepByName(name);
    }
}
