namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// Status: Alpha
    /// Release Level: 16
    public class NoiseReduction
    {
        /// <summary>
        /// The configuration of the level of noise suppression for fancy noise from the entire spectrum. Fancy noise comprises sounds such as paper rattling or pencils tapping on a table. Some of these sounds are useful while others are noise. By contrast, Fine Grain Noise Reduction is more aggressive in suppressing or reducing noise.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 15</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.0</CompatibleWith>
        public sealed class FancyBroadbandStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Holds identifier -1, which lies outside the listed range 0 to 7. Its name embeds the
            /// feature version and setting name, so it cannot match any listed step name or the
            /// unknown value of another setting.
            /// </summary>
            public static readonly FancyBroadbandStrengthStep_4_0 UnknownStepValue;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 Off;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _1_to_5dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _4_to_5dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _5_to_8dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _6_to_12dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _8_to_15dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _9_to_16dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_0 _12_to_24dB;
            /// <summary>
            /// Holds the listed steps in ascending identifier order, from 0 for "off" to 7 for "12
            /// to 24dB". Identifiers are contiguous with no gaps, so the position in the array
            /// equals the identifier. Inserting a step in the middle would shift every later
            /// identifier.
            /// </summary>
            public static readonly Steps<FancyBroadbandStrengthStep_4_0> Steps;
            /// <summary>
            /// Converts a stored numeric identifier back to its step instance. For example, 3 gives
            /// _5_to_8dB. What happens for an identifier outside 0 to 7 is decided by
            /// Steps.GetStepByID, not here.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by the exact name string passed to the constructor, such as "6 to 12dB",
            /// not by the field name _6_to_12dB. The lookup itself is done by Steps.GetStepByName.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, and a containing class cannot reach a nested class's
            /// private members. So the nine instances built in the static constructor are the only
            /// ones that can exist, and reference comparison between them is meaningful.
            /// </summary>
            private FancyBroadbandStrengthStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// All fields of this class are null until this static constructor runs. Because the
            /// class declares an explicit static constructor, the runtime runs it before the first
            /// access to any static member. So reading Off or calling a cast operator always sees
            /// the fields filled in. Arguments are evaluated left to right: UnknownStepValue is
            /// assigned first, then each array element, and Steps is assigned last, once the whole
            /// list exists.
            /// </summary>
            static FancyBroadbandStrengthStep_4_0() => Steps = new Steps<FancyBroadbandStrengthStep_4_0>(
                UnknownStepValue = new FancyBroadbandStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - FancyBroadbandStrength"),
                new FancyBroadbandStrengthStep_4_0[]
                {
                    Off = new FancyBroadbandStrengthStep_4_0(0, "off"),
                    _1_to_5dB = new FancyBroadbandStrengthStep_4_0(1, "1 to 5dB"),
                    _4_to_5dB = new FancyBroadbandStrengthStep_4_0(2, "4 to 5dB"),
                    _5_to_8dB = new FancyBroadbandStrengthStep_4_0(3, "5 to 8dB"),
                    _6_to_12dB = new FancyBroadbandStrengthStep_4_0(4, "6 to 12dB"),
                    _8_to_15dB = new FancyBroadbandStrengthStep_4_0(5, "8 to 15dB"),
                    _9_to_16dB = new FancyBroadbandStrengthStep_4_0(6, "9 to 16dB"),
                    _12_to_24dB = new FancyBroadbandStrengthStep_4_0(7, "12 to 24dB"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 15</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.0</CompatibleWith>
        public sealed class FineStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Uses -1, the same unknown identifier as every other setting in this file. The name
            /// suffix is what tells the settings apart.
            /// </summary>
            public static readonly FineStrengthStep_4_0 UnknownStepValue;
            /// <remarks>4.0 Only</remarks>
            public static readonly FineStrengthStep_4_0 Off;
            /// <remarks>4.0 Only</remarks>
            public static readonly FineStrengthStep_4_0 Min;
            /// <remarks>4.0 Only</remarks>
            public static readonly FineStrengthStep_4_0 Med;
            /// <remarks>4.0 Only</remarks>
            public static readonly FineStrengthStep_4_0 Max;
            /// <summary>
            /// The identifier order runs from 0 for off up to 3 for max. It must stay in this order
            /// for lookups by number to give the same level.
            /// </summary>
            public static readonly Steps<FineStrengthStep_4_0> Steps;
            /// <summary>
            /// Converts a stored number to this setting's step, for example 2 becomes Med. For
            /// other numbers the result is whatever Steps.GetStepByID returns.
            /// </summary>
            public static explicit operator FineStrengthStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names are the lower-case strings "off", "min", "med" and "max", not the capitalised
            /// field names.
            /// </summary>
            public static explicit operator FineStrengthStep_4_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the five instances built in the static
            /// constructor exist for this setting.
            /// </summary>
            private FineStrengthStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// The assignments inside the argument list fill the public fields as a side effect, so
            /// the fields and the Steps list always refer to the same instances. Four steps are
            /// listed here, with identifiers 0 to 3, and "off" is identifier 0.
            /// </summary>
            static FineStrengthStep_4_0() => Steps = new Steps<FineStrengthStep_4_0>(
                UnknownStepValue = new FineStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - FineStrength"),
                new FineStrengthStep_4_0[]
                {
                    Off = new FineStrengthStep_4_0(0, "off"),
                    Min = new FineStrengthStep_4_0(1, "min"),
                    Med = new FineStrengthStep_4_0(2, "med"),
                    Max = new FineStrengthStep_4_0(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the level of tonal component suppression. Controls the level of spotty tonal component suppression from the entire spectrum.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 15</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.0</CompatibleWith>
        public sealed class SpassStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value. The listed steps use only 0 to 2.
            /// </summary>
            public static readonly SpassStrengthStep_4_0 UnknownStepValue;
            /// <remarks>4.0 Only</remarks>
            public static readonly SpassStrengthStep_4_0 Min;
            /// <remarks>4.0 Only</remarks>
            public static readonly SpassStrengthStep_4_0 Med;
            /// <remarks>4.0 Only</remarks>
            public static readonly SpassStrengthStep_4_0 Max;
            /// <summary>
            /// Holds three steps with identifiers 0 to 2, in ascending order from min to max.
            /// </summary>
            public static readonly Steps<SpassStrengthStep_4_0> Steps;
            /// <summary>
            /// Here 0 maps to Min and 2 to Max. There is no off identifier.
            /// </summary>
            public static explicit operator SpassStrengthStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max" exactly as written in the static constructor.
            /// </summary>
            public static explicit operator SpassStrengthStep_4_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so the four instances built in the static constructor
            /// are the only ones.
            /// </summary>
            private SpassStrengthStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// This setting has no "off" step, so identifier 0 is "min". Converting the number 0
            /// with this class gives Min, but converting the same 0 with a class that has an off
            /// step gives Off. Identifiers therefore carry meaning only together with their step
            /// class.
            /// </summary>
            static SpassStrengthStep_4_0() => Steps = new Steps<SpassStrengthStep_4_0>(
                UnknownStepValue = new SpassStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - SpassStrength"),
                new SpassStrengthStep_4_0[]
                {
                    Min = new SpassStrengthStep_4_0(0, "min"),
                    Med = new SpassStrengthStep_4_0(1, "med"),
                    Max = new SpassStrengthStep_4_0(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of the level of noise suppression for non-speech sounds from the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and handle noise. For example, when speech is present from a single speaker, the Voice Activity Detection Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 15</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.0</CompatibleWith>
        public sealed class VadBroadbandStrengthStep_4_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value. Its name includes "VadBroadbandStrength", so it
            /// is distinguishable from the fancy setting's unknown value.
            /// </summary>
            public static readonly VadBroadbandStrengthStep_4_0 UnknownStepValue;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 Off;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _1_to_5dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _4_to_5dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _5_to_8dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _6_to_12dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _8_to_15dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _9_to_16dB;
            /// <remarks>4.0 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_0 _12_to_24dB;
            /// <summary>
            /// Holds eight steps with identifiers 0 to 7, in the same order as the field
            /// declarations above.
            /// </summary>
            public static readonly Steps<VadBroadbandStrengthStep_4_0> Steps;
            /// <summary>
            /// For example, 7 returns _12_to_24dB and 0 returns Off.
            /// </summary>
            public static explicit operator VadBroadbandStrengthStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string must match the stored label, such as "1 to 5dB".
            /// </summary>
            public static explicit operator VadBroadbandStrengthStep_4_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the instances created in the static constructor
            /// exist.
            /// </summary>
            private VadBroadbandStrengthStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// This setting lists the same identifiers and names as the fancy broadband setting,
            /// but it is a separate type. A step of one setting can never be passed where the other
            /// is expected, even though their numbers match.
            /// </summary>
            static VadBroadbandStrengthStep_4_0() => Steps = new Steps<VadBroadbandStrengthStep_4_0>(
                UnknownStepValue = new VadBroadbandStrengthStep_4_0(-1, "UnknownStepValue - NoiseReduction 4.0 - VadBroadbandStrength"),
                new VadBroadbandStrengthStep_4_0[]
                {
                    Off = new VadBroadbandStrengthStep_4_0(0, "off"),
                    _1_to_5dB = new VadBroadbandStrengthStep_4_0(1, "1 to 5dB"),
                    _4_to_5dB = new VadBroadbandStrengthStep_4_0(2, "4 to 5dB"),
                    _5_to_8dB = new VadBroadbandStrengthStep_4_0(3, "5 to 8dB"),
                    _6_to_12dB = new VadBroadbandStrengthStep_4_0(4, "6 to 12dB"),
                    _8_to_15dB = new VadBroadbandStrengthStep_4_0(5, "8 to 15dB"),
                    _9_to_16dB = new VadBroadbandStrengthStep_4_0(6, "9 to 16dB"),
                    _12_to_24dB = new VadBroadbandStrengthStep_4_0(7, "12 to 24dB"),
                });
        }

        /// <summary>
        /// The configuration of the level of noise suppression for fancy noise from the entire spectrum. Fancy noise comprises sounds such as paper rattling or pencils tapping on a table. Some of these sounds are useful while others are noise. By contrast, Fine Grain Noise Reduction is more aggressive in suppressing or reducing noise.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class FancyBroadbandStrengthStep_4_1 : Step
        {
            /// <summary>
            /// The unknown value has identifier -1, and its name carries "4.1".
            /// </summary>
            public static readonly FancyBroadbandStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 Off;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _1_to_5dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _4_to_5dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _5_to_8dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _6_to_12dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _8_to_15dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _9_to_16dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyBroadbandStrengthStep_4_1 _12_to_24dB;
            /// <summary>
            /// Holds the steps with identifiers 0 to 7. These are the identifiers of the 4.1
            /// setting, although the numbers are the same as in 4.0.
            /// </summary>
            public static readonly Steps<FancyBroadbandStrengthStep_4_1> Steps;
            /// <summary>
            /// An identifier read back for 4.1 should be converted through this class, not through
            /// the 4.0 class with the same numbers.
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by stored label, for example "9 to 16dB".
            /// </summary>
            public static explicit operator FancyBroadbandStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so no instances beyond those listed can be created.
            /// </summary>
            private FancyBroadbandStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// This list repeats the 4.0 fancy broadband identifiers 0 to 7 and their names.
            /// Because it is a separate type, a 4.0 step cannot be used where a 4.1 step is
            /// required, or the reverse.
            /// </summary>
            static FancyBroadbandStrengthStep_4_1() => Steps = new Steps<FancyBroadbandStrengthStep_4_1>(
                UnknownStepValue = new FancyBroadbandStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FancyBroadbandStrength"),
                new FancyBroadbandStrengthStep_4_1[]
                {
                    Off = new FancyBroadbandStrengthStep_4_1(0, "off"),
                    _1_to_5dB = new FancyBroadbandStrengthStep_4_1(1, "1 to 5dB"),
                    _4_to_5dB = new FancyBroadbandStrengthStep_4_1(2, "4 to 5dB"),
                    _5_to_8dB = new FancyBroadbandStrengthStep_4_1(3, "5 to 8dB"),
                    _6_to_12dB = new FancyBroadbandStrengthStep_4_1(4, "6 to 12dB"),
                    _8_to_15dB = new FancyBroadbandStrengthStep_4_1(5, "8 to 15dB"),
                    _9_to_16dB = new FancyBroadbandStrengthStep_4_1(6, "9 to 16dB"),
                    _12_to_24dB = new FancyBroadbandStrengthStep_4_1(7, "12 to 24dB"),
                });
        }

        /// <summary>
        /// The configuration of the level of fancy noise suppression (4.1 only). The configuration settings are Off, Min, Med, and Max.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class FancyMultichannelStrengthStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value, outside the 0 to 3 range.
            /// </summary>
            public static readonly FancyMultichannelStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyMultichannelStrengthStep_4_1 Off;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyMultichannelStrengthStep_4_1 Min;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyMultichannelStrengthStep_4_1 Med;
            /// <remarks>4.1 Only</remarks>
            public static readonly FancyMultichannelStrengthStep_4_1 Max;
            /// <summary>
            /// Holds four steps in ascending order.
            /// </summary>
            public static readonly Steps<FancyMultichannelStrengthStep_4_1> Steps;
            /// <summary>
            /// For example, 1 returns Min.
            /// </summary>
            public static explicit operator FancyMultichannelStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels given in the static constructor.
            /// </summary>
            public static explicit operator FancyMultichannelStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FancyMultichannelStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Identifiers run from 0 for off to 3 for max. This multichannel setting has an off
            /// step, while the broadband strengths of 5.0 and later do not.
            /// </summary>
            static FancyMultichannelStrengthStep_4_1() => Steps = new Steps<FancyMultichannelStrengthStep_4_1>(
                UnknownStepValue = new FancyMultichannelStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FancyMultichannelStrength"),
                new FancyMultichannelStrengthStep_4_1[]
                {
                    Off = new FancyMultichannelStrengthStep_4_1(0, "off"),
                    Min = new FancyMultichannelStrengthStep_4_1(1, "min"),
                    Med = new FancyMultichannelStrengthStep_4_1(2, "med"),
                    Max = new FancyMultichannelStrengthStep_4_1(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class FineStrengthStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value for the 4.1 fine strength.
            /// </summary>
            public static readonly FineStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly FineStrengthStep_4_1 Off;
            /// <remarks>4.1 Only</remarks>
            public static readonly FineStrengthStep_4_1 Min;
            /// <remarks>4.1 Only</remarks>
            public static readonly FineStrengthStep_4_1 Med;
            /// <remarks>4.1 Only</remarks>
            public static readonly FineStrengthStep_4_1 Max;
            /// <summary>
            /// Holds four steps, with identifiers 0 to 3.
            /// </summary>
            public static readonly Steps<FineStrengthStep_4_1> Steps;
            /// <summary>
            /// Here 0 means Off. In the 5.0 and later fine strength classes, 0 means Min.
            /// </summary>
            public static explicit operator FineStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the lower-case label.
            /// </summary>
            public static explicit operator FineStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FineStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// This list has the same four steps as FineStrengthStep_4_0, with off at 0. From 5.0
            /// on, the off step is dropped and "min" moves to 0.
            /// </summary>
            static FineStrengthStep_4_1() => Steps = new Steps<FineStrengthStep_4_1>(
                UnknownStepValue = new FineStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - FineStrength"),
                new FineStrengthStep_4_1[]
                {
                    Off = new FineStrengthStep_4_1(0, "off"),
                    Min = new FineStrengthStep_4_1(1, "min"),
                    Med = new FineStrengthStep_4_1(2, "med"),
                    Max = new FineStrengthStep_4_1(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the level of tonal component suppression. Controls the level of spotty tonal component suppression from the entire spectrum.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class SpassStrengthStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpassStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly SpassStrengthStep_4_1 Min;
            /// <remarks>4.1 Only</remarks>
            public static readonly SpassStrengthStep_4_1 Med;
            /// <remarks>4.1 Only</remarks>
            public static readonly SpassStrengthStep_4_1 Max;
            /// <summary>
            /// Holds three steps, with identifiers 0 to 2.
            /// </summary>
            public static readonly Steps<SpassStrengthStep_4_1> Steps;
            /// <summary>
            /// For example, 2 returns Max.
            /// </summary>
            public static explicit operator SpassStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max".
            /// </summary>
            public static explicit operator SpassStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpassStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// As in 4.0, there is no off step and 0 is "min".
            /// </summary>
            static SpassStrengthStep_4_1() => Steps = new Steps<SpassStrengthStep_4_1>(
                UnknownStepValue = new SpassStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - SpassStrength"),
                new SpassStrengthStep_4_1[]
                {
                    Min = new SpassStrengthStep_4_1(0, "min"),
                    Med = new SpassStrengthStep_4_1(1, "med"),
                    Max = new SpassStrengthStep_4_1(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of whether both ears use the same broadband control, or whether the noise suppression settings are adjusted independently for each ear. This is required if FineStrength is enabled in either ear.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class SpeechNoiseManagementModeStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value, alongside the two modes.
            /// </summary>
            public static readonly SpeechNoiseManagementModeStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_4_1 Broadband;
            /// <remarks>4.1 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_4_1 Multichannel;
            /// <summary>
            /// Holds the two modes in the order 0, then 1.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementModeStep_4_1> Steps;
            /// <summary>
            /// 0 gives Broadband and 1 gives Multichannel.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name must be "Broadband" or "Multichannel", with a capital first letter as
            /// stored.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementModeStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// The mode is a two-valued choice: 0 is Broadband and 1 is Multichannel. Its names are
            /// capitalised, unlike the strength steps.
            /// </summary>
            static SpeechNoiseManagementModeStep_4_1() => Steps = new Steps<SpeechNoiseManagementModeStep_4_1>(
                UnknownStepValue = new SpeechNoiseManagementModeStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - SpeechNoiseManagementMode"),
                new SpeechNoiseManagementModeStep_4_1[]
                {
                    Broadband = new SpeechNoiseManagementModeStep_4_1(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_4_1(1, "Multichannel"),
                });
        }

        /// <summary>
        /// The level of noise suppression for non-speech sounds from the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and handle noise. For example, when speech is present from a single speaker, the Voice Activity Detection Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class VadBroadbandStrengthStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value, and its name carries "4.1".
            /// </summary>
            public static readonly VadBroadbandStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 Off;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _1_to_5dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _4_to_5dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _5_to_8dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _6_to_12dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _8_to_15dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _9_to_16dB;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadBroadbandStrengthStep_4_1 _12_to_24dB;
            /// <summary>
            /// Holds eight steps in ascending identifier order.
            /// </summary>
            public static readonly Steps<VadBroadbandStrengthStep_4_1> Steps;
            /// <summary>
            /// For example, 4 returns _6_to_12dB.
            /// </summary>
            public static explicit operator VadBroadbandStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the stored dB label.
            /// </summary>
            public static explicit operator VadBroadbandStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private VadBroadbandStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// This list has the same identifiers 0 to 7 and the same labels as
            /// VadBroadbandStrengthStep_4_0, but it is a distinct type.
            /// </summary>
            static VadBroadbandStrengthStep_4_1() => Steps = new Steps<VadBroadbandStrengthStep_4_1>(
                UnknownStepValue = new VadBroadbandStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - VadBroadbandStrength"),
                new VadBroadbandStrengthStep_4_1[]
                {
                    Off = new VadBroadbandStrengthStep_4_1(0, "off"),
                    _1_to_5dB = new VadBroadbandStrengthStep_4_1(1, "1 to 5dB"),
                    _4_to_5dB = new VadBroadbandStrengthStep_4_1(2, "4 to 5dB"),
                    _5_to_8dB = new VadBroadbandStrengthStep_4_1(3, "5 to 8dB"),
                    _6_to_12dB = new VadBroadbandStrengthStep_4_1(4, "6 to 12dB"),
                    _8_to_15dB = new VadBroadbandStrengthStep_4_1(5, "8 to 15dB"),
                    _9_to_16dB = new VadBroadbandStrengthStep_4_1(6, "9 to 16dB"),
                    _12_to_24dB = new VadBroadbandStrengthStep_4_1(7, "12 to 24dB"),
                });
        }

        /// <summary>
        /// The level of noise suppression for non-speech sounds from the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and handle noise. For example, when speech is present from a single speaker, the Voice Activity Detection Strength configuration setting can be increased, giving preference to high level speech components (4.1 only). The configuration settings are Off, Min, Med, and Max.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 4.1</CompatibleWith>
        public sealed class VadMultichannelStrengthStep_4_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly VadMultichannelStrengthStep_4_1 UnknownStepValue;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadMultichannelStrengthStep_4_1 Off;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadMultichannelStrengthStep_4_1 Min;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadMultichannelStrengthStep_4_1 Med;
            /// <remarks>4.1 Only</remarks>
            public static readonly VadMultichannelStrengthStep_4_1 Max;
            /// <summary>
            /// Holds four steps in ascending order.
            /// </summary>
            public static readonly Steps<VadMultichannelStrengthStep_4_1> Steps;
            /// <summary>
            /// For example, 3 returns Max.
            /// </summary>
            public static explicit operator VadMultichannelStrengthStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels.
            /// </summary>
            public static explicit operator VadMultichannelStrengthStep_4_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private VadMultichannelStrengthStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Identifiers run from 0 for off to 3 for max.
            /// </summary>
            static VadMultichannelStrengthStep_4_1() => Steps = new Steps<VadMultichannelStrengthStep_4_1>(
                UnknownStepValue = new VadMultichannelStrengthStep_4_1(-1, "UnknownStepValue - NoiseReduction 4.1 - VadMultichannelStrength"),
                new VadMultichannelStrengthStep_4_1[]
                {
                    Off = new VadMultichannelStrengthStep_4_1(0, "off"),
                    Min = new VadMultichannelStrengthStep_4_1(1, "min"),
                    Med = new VadMultichannelStrengthStep_4_1(2, "med"),
                    Max = new VadMultichannelStrengthStep_4_1(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.0, NoiseReduction 5.1</CompatibleWith>
        public sealed class FineStrengthStep_5_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value. The listed range is 0 to 2.
            /// </summary>
            public static readonly FineStrengthStep_5_0 UnknownStepValue;
            /// <remarks>5.0 Only</remarks>
            public static readonly FineStrengthStep_5_0 Min;
            /// <remarks>5.0 Only</remarks>
            public static readonly FineStrengthStep_5_0 Med;
            /// <remarks>5.0 Only</remarks>
            public static readonly FineStrengthStep_5_0 Max;
            /// <summary>
            /// Holds three steps in ascending order.
            /// </summary>
            public static readonly Steps<FineStrengthStep_5_0> Steps;
            /// <summary>
            /// For example, 1 returns Med.
            /// </summary>
            public static explicit operator FineStrengthStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max".
            /// </summary>
            public static explicit operator FineStrengthStep_5_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FineStrengthStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// There is no off step, so 0 is "min". An identifier of 0 saved for 4.x fine strength
            /// meant off, and would read as Min through this class.
            /// </summary>
            static FineStrengthStep_5_0() => Steps = new Steps<FineStrengthStep_5_0>(
                UnknownStepValue = new FineStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - FineStrength"),
                new FineStrengthStep_5_0[]
                {
                    Min = new FineStrengthStep_5_0(0, "min"),
                    Med = new FineStrengthStep_5_0(1, "med"),
                    Max = new FineStrengthStep_5_0(2, "max"),
                });
        }

        /// <summary>
        /// The level of broadband noise suppression applied by the Broadband noise management function for non-speech sounds from the entire spectrum. Voice Activity Detection uses trained classifiers to evaluate in real time the time-frequency components of environmental sounds.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.0, NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementBroadbandStrengthStep_5_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 UnknownStepValue;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Min;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Med;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_0 Max;
            /// <summary>
            /// Holds the steps with identifiers 0 to 2.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementBroadbandStrengthStep_5_0> Steps;
            /// <summary>
            /// For example, 0 returns Min.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the lower-case label.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementBroadbandStrengthStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Three levels are listed, with no off step, so 0 is "min".
            /// </summary>
            static SpeechNoiseManagementBroadbandStrengthStep_5_0() => Steps = new Steps<SpeechNoiseManagementBroadbandStrengthStep_5_0>(
                UnknownStepValue = new SpeechNoiseManagementBroadbandStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementBroadbandStrength"),
                new SpeechNoiseManagementBroadbandStrengthStep_5_0[]
                {
                    Min = new SpeechNoiseManagementBroadbandStrengthStep_5_0(0, "min"),
                    Med = new SpeechNoiseManagementBroadbandStrengthStep_5_0(1, "med"),
                    Max = new SpeechNoiseManagementBroadbandStrengthStep_5_0(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of whether both ears use the same broadband control, or whether the noise suppression settings are adjusted independently for each ear. This is required if FineStrength is enabled in either ear. Controls whether broadband or multichannel noise suppression mode is in effect.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.0, NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementModeStep_5_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementModeStep_5_0 UnknownStepValue;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_5_0 Broadband;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_5_0 Multichannel;
            /// <summary>
            /// Holds two modes, in identifier order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementModeStep_5_0> Steps;
            /// <summary>
            /// For example, 1 returns Multichannel.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names are capitalised as stored.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_5_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementModeStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// The same two modes as in 4.1: 0 is Broadband and 1 is Multichannel.
            /// </summary>
            static SpeechNoiseManagementModeStep_5_0() => Steps = new Steps<SpeechNoiseManagementModeStep_5_0>(
                UnknownStepValue = new SpeechNoiseManagementModeStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementMode"),
                new SpeechNoiseManagementModeStep_5_0[]
                {
                    Broadband = new SpeechNoiseManagementModeStep_5_0(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_5_0(1, "Multichannel"),
                });
        }

        /// <summary>
        /// The level of multichannel noise suppression applied by the Multichannel & Fancy noise management function for non-speech sounds in the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and to handle noise. For example, when speech is present from a single speaker, the Multichannel & Fancy Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.0, NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementMultichannelStrengthStep_5_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 UnknownStepValue;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Off;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Min;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Med;
            /// <remarks>5.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_0 Max;
            /// <summary>
            /// Holds four steps, with identifiers 0 to 3.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementMultichannelStrengthStep_5_0> Steps;
            /// <summary>
            /// For example, 0 returns Off.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementMultichannelStrengthStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// The multichannel strength keeps an off step at 0, unlike the broadband strength of
            /// the same version.
            /// </summary>
            static SpeechNoiseManagementMultichannelStrengthStep_5_0() => Steps = new Steps<SpeechNoiseManagementMultichannelStrengthStep_5_0>(
                UnknownStepValue = new SpeechNoiseManagementMultichannelStrengthStep_5_0(-1, "UnknownStepValue - NoiseReduction 5.0 - SpeechNoiseManagementMultichannelStrength"),
                new SpeechNoiseManagementMultichannelStrengthStep_5_0[]
                {
                    Off = new SpeechNoiseManagementMultichannelStrengthStep_5_0(0, "off"),
                    Min = new SpeechNoiseManagementMultichannelStrengthStep_5_0(1, "min"),
                    Med = new SpeechNoiseManagementMultichannelStrengthStep_5_0(2, "med"),
                    Max = new SpeechNoiseManagementMultichannelStrengthStep_5_0(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.1</CompatibleWith>
        public sealed class FineStrengthStep_5_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly FineStrengthStep_5_1 UnknownStepValue;
            /// <remarks>5.1 Only</remarks>
            public static readonly FineStrengthStep_5_1 Min;
            /// <remarks>5.1 Only</remarks>
            public static readonly FineStrengthStep_5_1 Med;
            /// <remarks>5.1 Only</remarks>
            public static readonly FineStrengthStep_5_1 Max;
            /// <summary>
            /// Holds three steps, with identifiers 0 to 2.
            /// </summary>
            public static readonly Steps<FineStrengthStep_5_1> Steps;
            /// <summary>
            /// For example, 2 returns Max.
            /// </summary>
            public static explicit operator FineStrengthStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max".
            /// </summary>
            public static explicit operator FineStrengthStep_5_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FineStrengthStep_5_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// The same identifiers as FineStrengthStep_5_0, in a distinct type for 5.1.
            /// </summary>
            static FineStrengthStep_5_1() => Steps = new Steps<FineStrengthStep_5_1>(
                UnknownStepValue = new FineStrengthStep_5_1(-1, "UnknownStepValue - NoiseReduction 5.1 - FineStrength"),
                new FineStrengthStep_5_1[]
                {
                    Min = new FineStrengthStep_5_1(0, "min"),
                    Med = new FineStrengthStep_5_1(1, "med"),
                    Max = new FineStrengthStep_5_1(2, "max"),
                });
        }

        /// <summary>
        /// The level of broadband noise suppression applied by the Broadband noise management function for non-speech sounds from the entire spectrum. Voice Activity Detection uses trained classifiers to evaluate in real time the time-frequency components of environmental sounds.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementBroadbandStrengthStep_5_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_1 UnknownStepValue;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_1 Min;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_1 Med;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_5_1 Max;
            /// <summary>
            /// Holds three steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementBroadbandStrengthStep_5_1> Steps;
            /// <summary>
            /// For example, 1 returns Med.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the lower-case label.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_5_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementBroadbandStrengthStep_5_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Broadband strength with 0 as "min" and no off step.
            /// </summary>
            static SpeechNoiseManagementBroadbandStrengthStep_5_1() => Steps = new Steps<SpeechNoiseManagementBroadbandStrengthStep_5_1>(
                UnknownStepValue = new SpeechNoiseManagementBroadbandStrengthStep_5_1(-1, "UnknownStepValue - NoiseReduction 5.1 - SpeechNoiseManagementBroadbandStrength"),
                new SpeechNoiseManagementBroadbandStrengthStep_5_1[]
                {
                    Min = new SpeechNoiseManagementBroadbandStrengthStep_5_1(0, "min"),
                    Med = new SpeechNoiseManagementBroadbandStrengthStep_5_1(1, "med"),
                    Max = new SpeechNoiseManagementBroadbandStrengthStep_5_1(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of whether both ears use the same broadband control, or whether the noise suppression settings are adjusted independently for each ear. This is required if FineStrength is enabled in either ear. Controls whether broadband or multichannel noise suppression mode is in effect.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementModeStep_5_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementModeStep_5_1 UnknownStepValue;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_5_1 Broadband;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_5_1 Multichannel;
            /// <summary>
            /// Holds two modes, in identifier order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementModeStep_5_1> Steps;
            /// <summary>
            /// For example, 0 returns Broadband.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names are capitalised as stored.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_5_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementModeStep_5_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// 0 is Broadband and 1 is Multichannel.
            /// </summary>
            static SpeechNoiseManagementModeStep_5_1() => Steps = new Steps<SpeechNoiseManagementModeStep_5_1>(
                UnknownStepValue = new SpeechNoiseManagementModeStep_5_1(-1, "UnknownStepValue - NoiseReduction 5.1 - SpeechNoiseManagementMode"),
                new SpeechNoiseManagementModeStep_5_1[]
                {
                    Broadband = new SpeechNoiseManagementModeStep_5_1(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_5_1(1, "Multichannel"),
                });
        }

        /// <summary>
        /// The level of multichannel noise suppression applied by the Multichannel & Fancy noise management function for non-speech sounds in the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and to handle noise. For example, when speech is present from a single speaker, the Multichannel & Fancy Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 5.1</CompatibleWith>
        public sealed class SpeechNoiseManagementMultichannelStrengthStep_5_1 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_1 UnknownStepValue;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_1 Off;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_1 Min;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_1 Med;
            /// <remarks>5.1 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_5_1 Max;
            /// <summary>
            /// Holds four steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementMultichannelStrengthStep_5_1> Steps;
            /// <summary>
            /// For example, 2 returns Med.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_5_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementMultichannelStrengthStep_5_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Off is at 0 and max at 3.
            /// </summary>
            static SpeechNoiseManagementMultichannelStrengthStep_5_1() => Steps = new Steps<SpeechNoiseManagementMultichannelStrengthStep_5_1>(
                UnknownStepValue = new SpeechNoiseManagementMultichannelStrengthStep_5_1(-1, "UnknownStepValue - NoiseReduction 5.1 - SpeechNoiseManagementMultichannelStrength"),
                new SpeechNoiseManagementMultichannelStrengthStep_5_1[]
                {
                    Off = new SpeechNoiseManagementMultichannelStrengthStep_5_1(0, "off"),
                    Min = new SpeechNoiseManagementMultichannelStrengthStep_5_1(1, "min"),
                    Med = new SpeechNoiseManagementMultichannelStrengthStep_5_1(2, "med"),
                    Max = new SpeechNoiseManagementMultichannelStrengthStep_5_1(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 6.0</CompatibleWith>
        public sealed class FineStrengthStep_6_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly FineStrengthStep_6_0 UnknownStepValue;
            /// <remarks>6.0 Only</remarks>
            public static readonly FineStrengthStep_6_0 Min;
            /// <remarks>6.0 Only</remarks>
            public static readonly FineStrengthStep_6_0 Med;
            /// <remarks>6.0 Only</remarks>
            public static readonly FineStrengthStep_6_0 Max;
            /// <summary>
            /// Holds the steps with identifiers 0 to 2.
            /// </summary>
            public static readonly Steps<FineStrengthStep_6_0> Steps;
            /// <summary>
            /// For example, 0 returns Min.
            /// </summary>
            public static explicit operator FineStrengthStep_6_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max".
            /// </summary>
            public static explicit operator FineStrengthStep_6_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FineStrengthStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Three levels, with 0 as "min".
            /// </summary>
            static FineStrengthStep_6_0() => Steps = new Steps<FineStrengthStep_6_0>(
                UnknownStepValue = new FineStrengthStep_6_0(-1, "UnknownStepValue - NoiseReduction 6.0 - FineStrength"),
                new FineStrengthStep_6_0[]
                {
                    Min = new FineStrengthStep_6_0(0, "min"),
                    Med = new FineStrengthStep_6_0(1, "med"),
                    Max = new FineStrengthStep_6_0(2, "max"),
                });
        }

        /// <summary>
        /// The level of broadband noise suppression applied by the Broadband noise management function for non-speech sounds from the entire spectrum. Voice Activity Detection uses trained classifiers to evaluate in real time the time-frequency components of environmental sounds.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 6.0</CompatibleWith>
        public sealed class SpeechNoiseManagementBroadbandStrengthStep_6_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_6_0 UnknownStepValue;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_6_0 Min;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_6_0 Med;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_6_0 Max;
            /// <summary>
            /// Holds three steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementBroadbandStrengthStep_6_0> Steps;
            /// <summary>
            /// For example, 2 returns Max.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_6_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the lower-case label.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_6_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementBroadbandStrengthStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Three levels, with no off step.
            /// </summary>
            static SpeechNoiseManagementBroadbandStrengthStep_6_0() => Steps = new Steps<SpeechNoiseManagementBroadbandStrengthStep_6_0>(
                UnknownStepValue = new SpeechNoiseManagementBroadbandStrengthStep_6_0(-1, "UnknownStepValue - NoiseReduction 6.0 - SpeechNoiseManagementBroadbandStrength"),
                new SpeechNoiseManagementBroadbandStrengthStep_6_0[]
                {
                    Min = new SpeechNoiseManagementBroadbandStrengthStep_6_0(0, "min"),
                    Med = new SpeechNoiseManagementBroadbandStrengthStep_6_0(1, "med"),
                    Max = new SpeechNoiseManagementBroadbandStrengthStep_6_0(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of whether both ears use the same broadband control, or whether the noise suppression settings are adjusted independently for each ear. This is required if FineStrength is enabled in either ear. Controls whether broadband or multichannel noise suppression mode is in effect.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 6.0</CompatibleWith>
        public sealed class SpeechNoiseManagementModeStep_6_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementModeStep_6_0 UnknownStepValue;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_6_0 Broadband;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_6_0 Multichannel;
            /// <summary>
            /// Holds two modes, in identifier order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementModeStep_6_0> Steps;
            /// <summary>
            /// For example, 1 returns Multichannel.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_6_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names are capitalised as stored.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_6_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementModeStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// 0 is Broadband and 1 is Multichannel.
            /// </summary>
            static SpeechNoiseManagementModeStep_6_0() => Steps = new Steps<SpeechNoiseManagementModeStep_6_0>(
                UnknownStepValue = new SpeechNoiseManagementModeStep_6_0(-1, "UnknownStepValue - NoiseReduction 6.0 - SpeechNoiseManagementMode"),
                new SpeechNoiseManagementModeStep_6_0[]
                {
                    Broadband = new SpeechNoiseManagementModeStep_6_0(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_6_0(1, "Multichannel"),
                });
        }

        /// <summary>
        /// The level of multichannel noise suppression applied by the Multichannel & Fancy noise management function for non-speech sounds in the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and to handle noise. For example, when speech is present from a single speaker, the Multichannel & Fancy Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 6.0</CompatibleWith>
        public sealed class SpeechNoiseManagementMultichannelStrengthStep_6_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_6_0 UnknownStepValue;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_6_0 Off;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_6_0 Min;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_6_0 Med;
            /// <remarks>6.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_6_0 Max;
            /// <summary>
            /// Holds four steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementMultichannelStrengthStep_6_0> Steps;
            /// <summary>
            /// For example, 3 returns Max.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_6_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_6_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementMultichannelStrengthStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Off is at 0, through max at 3.
            /// </summary>
            static SpeechNoiseManagementMultichannelStrengthStep_6_0() => Steps = new Steps<SpeechNoiseManagementMultichannelStrengthStep_6_0>(
                UnknownStepValue = new SpeechNoiseManagementMultichannelStrengthStep_6_0(-1, "UnknownStepValue - NoiseReduction 6.0 - SpeechNoiseManagementMultichannelStrength"),
                new SpeechNoiseManagementMultichannelStrengthStep_6_0[]
                {
                    Off = new SpeechNoiseManagementMultichannelStrengthStep_6_0(0, "off"),
                    Min = new SpeechNoiseManagementMultichannelStrengthStep_6_0(1, "min"),
                    Med = new SpeechNoiseManagementMultichannelStrengthStep_6_0(2, "med"),
                    Max = new SpeechNoiseManagementMultichannelStrengthStep_6_0(3, "max"),
                });
        }

        /// <summary>
        /// The configuration of the minimum level of fine grain noise suppression for noise-only periods of speech. (Fine grain noise suppression is more aggressive in suppressing or reducing noise.)
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 7.0</CompatibleWith>
        public sealed class FineStrengthStep_7_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly FineStrengthStep_7_0 UnknownStepValue;
            /// <remarks>7.0 Only</remarks>
            public static readonly FineStrengthStep_7_0 Min;
            /// <remarks>7.0 Only</remarks>
            public static readonly FineStrengthStep_7_0 Med;
            /// <remarks>7.0 Only</remarks>
            public static readonly FineStrengthStep_7_0 Max;
            /// <summary>
            /// Holds three steps, with identifiers 0 to 2.
            /// </summary>
            public static readonly Steps<FineStrengthStep_7_0> Steps;
            /// <summary>
            /// For example, 1 returns Med.
            /// </summary>
            public static explicit operator FineStrengthStep_7_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts "min", "med" or "max".
            /// </summary>
            public static explicit operator FineStrengthStep_7_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private FineStrengthStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Three levels, with 0 as "min".
            /// </summary>
            static FineStrengthStep_7_0() => Steps = new Steps<FineStrengthStep_7_0>(
                UnknownStepValue = new FineStrengthStep_7_0(-1, "UnknownStepValue - NoiseReduction 7.0 - FineStrength"),
                new FineStrengthStep_7_0[]
                {
                    Min = new FineStrengthStep_7_0(0, "min"),
                    Med = new FineStrengthStep_7_0(1, "med"),
                    Max = new FineStrengthStep_7_0(2, "max"),
                });
        }

        /// <summary>
        /// The level of broadband noise suppression applied by the Broadband noise management function for non-speech sounds from the entire spectrum. Voice Activity Detection uses trained classifiers to evaluate in real time the time-frequency components of environmental sounds.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 7.0</CompatibleWith>
        public sealed class SpeechNoiseManagementBroadbandStrengthStep_7_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_7_0 UnknownStepValue;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_7_0 Min;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_7_0 Med;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementBroadbandStrengthStep_7_0 Max;
            /// <summary>
            /// Holds three steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementBroadbandStrengthStep_7_0> Steps;
            /// <summary>
            /// For example, 0 returns Min.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_7_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup is by the lower-case label.
            /// </summary>
            public static explicit operator SpeechNoiseManagementBroadbandStrengthStep_7_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementBroadbandStrengthStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Three levels, with no off step.
            /// </summary>
            static SpeechNoiseManagementBroadbandStrengthStep_7_0() => Steps = new Steps<SpeechNoiseManagementBroadbandStrengthStep_7_0>(
                UnknownStepValue = new SpeechNoiseManagementBroadbandStrengthStep_7_0(-1, "UnknownStepValue - NoiseReduction 7.0 - SpeechNoiseManagementBroadbandStrength"),
                new SpeechNoiseManagementBroadbandStrengthStep_7_0[]
                {
                    Min = new SpeechNoiseManagementBroadbandStrengthStep_7_0(0, "min"),
                    Med = new SpeechNoiseManagementBroadbandStrengthStep_7_0(1, "med"),
                    Max = new SpeechNoiseManagementBroadbandStrengthStep_7_0(2, "max"),
                });
        }

        /// <summary>
        /// The configuration of whether both ears use the same broadband control, or whether the noise suppression settings are adjusted independently for each ear. This is required if FineStrength is enabled in either ear. Controls whether broadband or multichannel noise suppression mode is in effect.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 7.0</CompatibleWith>
        public sealed class SpeechNoiseManagementModeStep_7_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementModeStep_7_0 UnknownStepValue;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_7_0 Broadband;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementModeStep_7_0 Multichannel;
            /// <summary>
            /// Holds two modes, in identifier order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementModeStep_7_0> Steps;
            /// <summary>
            /// For example, 0 returns Broadband.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_7_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names are capitalised as stored.
            /// </summary>
            public static explicit operator SpeechNoiseManagementModeStep_7_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementModeStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// 0 is Broadband and 1 is Multichannel.
            /// </summary>
            static SpeechNoiseManagementModeStep_7_0() => Steps = new Steps<SpeechNoiseManagementModeStep_7_0>(
                UnknownStepValue = new SpeechNoiseManagementModeStep_7_0(-1, "UnknownStepValue - NoiseReduction 7.0 - SpeechNoiseManagementMode"),
                new SpeechNoiseManagementModeStep_7_0[]
                {
                    Broadband = new SpeechNoiseManagementModeStep_7_0(0, "Broadband"),
                    Multichannel = new SpeechNoiseManagementModeStep_7_0(1, "Multichannel"),
                });
        }

        /// <summary>
        /// The level of multichannel noise suppression applied by the Multichannel & Fancy noise management function for non-speech sounds in the entire spectrum. Voice Activity Detection uses input and speech signals to categorize and to handle noise. For example, when speech is present from a single speaker, the Multichannel & Fancy Strength configuration setting can be increased, giving preference to high level speech components.
        /// </summary>
        /// <FapiStatus>Status: Alpha</FapiStatus>
        /// <FapiReleaseLevel>Release Level: 16</FapiReleaseLevel>
        /// <CompatibleWith>NoiseReduction 7.0</CompatibleWith>
        public sealed class SpeechNoiseManagementMultichannelStrengthStep_7_0 : Step
        {
            /// <summary>
            /// Identifier -1 is the unknown value.
            /// </summary>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_7_0 UnknownStepValue;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_7_0 Off;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_7_0 Min;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_7_0 Med;
            /// <remarks>7.0 Only</remarks>
            public static readonly SpeechNoiseManagementMultichannelStrengthStep_7_0 Max;
            /// <summary>
            /// Holds four steps in ascending order.
            /// </summary>
            public static readonly Steps<SpeechNoiseManagementMultichannelStrengthStep_7_0> Steps;
            /// <summary>
            /// For example, 1 returns Min.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_7_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Accepts the lower-case labels.
            /// </summary>
            public static explicit operator SpeechNoiseManagementMultichannelStrengthStep_7_0(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// The constructor is private, so only the listed instances exist.
            /// </summary>
            private SpeechNoiseManagementMultichannelStrengthStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Off is at 0, through max at 3.
            /// </summary>
            static SpeechNoiseManagementMultichannelStrengthStep_7_0() => Steps = new Steps<SpeechNoiseManagementMultichannelStrengthStep_7_0>(
                UnknownStepValue = new SpeechNoiseManagementMultichannelStrengthStep_7_0(-1, "UnknownStepValue - NoiseReduction 7.0 - SpeechNoiseManagementMultichannelStrength"),
                new SpeechNoiseManagementMultichannelStrengthStep_7_0[]
                {
                    Off = new SpeechNoiseManagementMultichannelStrengthStep_7_0(0, "off"),
                    Min = new SpeechNoiseManagementMultichannelStrengthStep_7_0(1, "min"),
                    Med = new SpeechNoiseManagementMultichannelStrengthStep_7_0(2, "med"),
                    Max = new SpeechNoiseManagementMultichannelStrengthStep_7_0(3, "max"),
                });
        }
    }
}
