/*
 * Defines closed sets of named setting values for self-check parameters, with one nested type per
 * parameter and per version (3.0, 3.1, 4.0 and 5.0). Each nested type is a sealed Step subclass
 * with a private constructor, so its values are exactly the instances its static constructor
 * creates. Those instances are stored both in public static readonly fields, for direct use in
 * code, and in a shared Steps registry, which the explicit int and string conversion operators
 * query. The versions use the same ids and names per parameter and differ only in the label of
 * their unknown value, but as separate types they cannot be mixed.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Acts only as a container for the nested step types; it has no fields, and creating an
    /// instance gives no access to the step values, which are reached through the nested type
    /// names.
    /// </summary>
    public class SelfCheck
    {
        /// <summary>
        /// Empty because the class has no instance state to set up.
        /// </summary>
        public SelfCheck()
        {
        }

        /// <summary>
        /// Eight defined values for coefficient scaling in version 3.0: "off" with id 0, then "1"
        /// to "7" with ids 1 to 7. In this type each digit value's id equals its digit.
        /// </summary>
        public sealed class FbcCoefficientScalingStep_3_0: Step
        {
            /// <summary>
            /// Set in the static constructor rather than by a field initializer. It carries id -1,
            /// which sits outside the 0 to 7 range used by the defined values.
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 UnknownStepValue;
            public static readonly FbcCoefficientScalingStep_3_0 Off;
            /// <summary>
            /// Field names start with an underscore because a C# identifier cannot begin with a
            /// digit; the registered name of this value is "1".
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _1;
            public static readonly FbcCoefficientScalingStep_3_0 _2;
            public static readonly FbcCoefficientScalingStep_3_0 _3;
            public static readonly FbcCoefficientScalingStep_3_0 _4;
            public static readonly FbcCoefficientScalingStep_3_0 _5;
            public static readonly FbcCoefficientScalingStep_3_0 _6;
            public static readonly FbcCoefficientScalingStep_3_0 _7;
            /// <summary>
            /// Registry that the two conversion operators search; it holds the unknown value and
            /// the eight defined values.
            /// </summary>
            public static readonly Steps<FbcCoefficientScalingStep_3_0> Steps;

            /// <summary>
            /// Maps a raw id to its registered value by delegating to Steps. For example,
            /// (FbcCoefficientScalingStep_3_0)3 searches for id 3, which the static constructor
            /// gave to _3. Because the operator reads a static field, the runtime runs the static
            /// constructor before this body executes, so Steps is already set.
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Counterpart of the int operator keyed on the registered name, which for Off is "off"
            /// in lower case and not the field name.
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each value is assigned to its public field inside the argument list. C# evaluates
            /// arguments left to right, so UnknownStepValue is assigned first and every value field
            /// is set before the Steps constructor receives them; afterwards the readonly fields
            /// cannot be reassigned.
            /// </summary>
            static FbcCoefficientScalingStep_3_0()
            {
                // The unknown value goes in as a separate first argument, not as part of the
                // collection expression of defined values.
                Steps = new Steps<FbcCoefficientScalingStep_3_0>(
                    UnknownStepValue = new FbcCoefficientScalingStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - FbcCoefficientScaling"),
                    [Off = new FbcCoefficientScalingStep_3_0(0, "off" ), _1 = new FbcCoefficientScalingStep_3_0(1, "1" ), _2 = new FbcCoefficientScalingStep_3_0(2, "2" ), _3 = new FbcCoefficientScalingStep_3_0(3, "3" ), _4 = new FbcCoefficientScalingStep_3_0(4, "4" ), _5 = new FbcCoefficientScalingStep_3_0(5, "5" ), _6 = new FbcCoefficientScalingStep_3_0(6, "6" ), _7 = new FbcCoefficientScalingStep_3_0(7, "7" )]
                );
            }

            /// <summary>
            /// Private, so no code outside this type can create further values; the only instances
            /// are the nine built in the static constructor.
            /// </summary>
            private FbcCoefficientScalingStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Gain classification for version 3.0 with four defined values: S = 0, M = 1, P = 2 and
        /// HP_SP = 3.
        /// </summary>
        public sealed class GainClassificationStep_3_0: Step
        {
            public static readonly GainClassificationStep_3_0 UnknownStepValue;
            public static readonly GainClassificationStep_3_0 S;
            public static readonly GainClassificationStep_3_0 M;
            public static readonly GainClassificationStep_3_0 P;
            /// <summary>
            /// A slash cannot appear in a C# identifier, so this field is named HP_SP while its
            /// registered name is "HP/SP"; a string lookup has to use the registered spelling.
            /// </summary>
            public static readonly GainClassificationStep_3_0 HP_SP;
            public static readonly Steps<GainClassificationStep_3_0> Steps;

            /// <summary>
            /// Same pattern as the other id operators: for example, id 2 was registered for P.
            /// </summary>
            public static explicit operator GainClassificationStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Uses registered names such as "S" or "HP/SP", not field names.
            /// </summary>
            public static explicit operator GainClassificationStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// UnknownStepValue gets id -1 and a label naming version 3.0 and the parameter, which
            /// keeps it distinct from the unknown values of the other versions.
            /// </summary>
            static GainClassificationStep_3_0()
            {
                Steps = new Steps<GainClassificationStep_3_0>(
                    UnknownStepValue = new GainClassificationStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - GainClassification"),
                    [S = new GainClassificationStep_3_0(0, "S" ), M = new GainClassificationStep_3_0(1, "M" ), P = new GainClassificationStep_3_0(2, "P" ), HP_SP = new GainClassificationStep_3_0(3, "HP/SP" )]
                );
            }

            /// <summary>
            /// The private constructor limits the type to the five instances created above.
            /// </summary>
            private GainClassificationStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-state status flag for version 3.0: id 0 for not finished and id 1 for finished.
        /// </summary>
        public sealed class OlgFinishedStep_3_0: Step
        {
            public static readonly OlgFinishedStep_3_0 UnknownStepValue;
            /// <summary>
            /// The field names use underscores where the registered names "OLG not finished" and
            /// "OLG finished" have spaces.
            /// </summary>
            public static readonly OlgFinishedStep_3_0 OLG_not_finished;
            public static readonly OlgFinishedStep_3_0 OLG_finished;
            public static readonly Steps<OlgFinishedStep_3_0> Steps;

            public static explicit operator OlgFinishedStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookups for this type need the spaced form, for example "OLG finished".
            /// </summary>
            public static explicit operator OlgFinishedStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same order as in the other types: unknown value first with id -1, then the two
            /// states in id order.
            /// </summary>
            static OlgFinishedStep_3_0()
            {
                Steps = new Steps<OlgFinishedStep_3_0>(
                    UnknownStepValue = new OlgFinishedStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - OlgFinished"),
                    [OLG_not_finished = new OlgFinishedStep_3_0(0, "OLG not finished" ), OLG_finished = new OlgFinishedStep_3_0(1, "OLG finished" )]
                );
            }

            /// <summary>
            /// Private, so this type has three instances: the two states and the unknown value.
            /// </summary>
            private OlgFinishedStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 3.1 coefficient scaling, with the same ids 0 to 7 and names as version 3.0.
        /// Because it is a separate type, a 3.0 value cannot be assigned here; a value has to be
        /// looked up again through the int or string operator.
        /// </summary>
        public sealed class FbcCoefficientScalingStep_3_1: Step
        {
            public static readonly FbcCoefficientScalingStep_3_1 UnknownStepValue;
            public static readonly FbcCoefficientScalingStep_3_1 Off;
            public static readonly FbcCoefficientScalingStep_3_1 _1;
            public static readonly FbcCoefficientScalingStep_3_1 _2;
            public static readonly FbcCoefficientScalingStep_3_1 _3;
            public static readonly FbcCoefficientScalingStep_3_1 _4;
            public static readonly FbcCoefficientScalingStep_3_1 _5;
            public static readonly FbcCoefficientScalingStep_3_1 _6;
            public static readonly FbcCoefficientScalingStep_3_1 _7;
            public static readonly Steps<FbcCoefficientScalingStep_3_1> Steps;

            public static explicit operator FbcCoefficientScalingStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FbcCoefficientScalingStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Only the unknown value's label differs from version 3.0, by naming 3.1.
            /// </summary>
            static FbcCoefficientScalingStep_3_1()
            {
                Steps = new Steps<FbcCoefficientScalingStep_3_1>(
                    UnknownStepValue = new FbcCoefficientScalingStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - FbcCoefficientScaling"),
                    [Off = new FbcCoefficientScalingStep_3_1(0, "off" ), _1 = new FbcCoefficientScalingStep_3_1(1, "1" ), _2 = new FbcCoefficientScalingStep_3_1(2, "2" ), _3 = new FbcCoefficientScalingStep_3_1(3, "3" ), _4 = new FbcCoefficientScalingStep_3_1(4, "4" ), _5 = new FbcCoefficientScalingStep_3_1(5, "5" ), _6 = new FbcCoefficientScalingStep_3_1(6, "6" ), _7 = new FbcCoefficientScalingStep_3_1(7, "7" )]
                );
            }

            private FbcCoefficientScalingStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 3.1 gain classification, with the same four ids and names as 3.0.
        /// </summary>
        public sealed class GainClassificationStep_3_1: Step
        {
            public static readonly GainClassificationStep_3_1 UnknownStepValue;
            public static readonly GainClassificationStep_3_1 S;
            public static readonly GainClassificationStep_3_1 M;
            public static readonly GainClassificationStep_3_1 P;
            /// <summary>
            /// Registered as "HP/SP" with id 3, as in every version.
            /// </summary>
            public static readonly GainClassificationStep_3_1 HP_SP;
            public static readonly Steps<GainClassificationStep_3_1> Steps;

            public static explicit operator GainClassificationStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GainClassificationStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            static GainClassificationStep_3_1()
            {
                Steps = new Steps<GainClassificationStep_3_1>(
                    UnknownStepValue = new GainClassificationStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - GainClassification"),
                    [S = new GainClassificationStep_3_1(0, "S" ), M = new GainClassificationStep_3_1(1, "M" ), P = new GainClassificationStep_3_1(2, "P" ), HP_SP = new GainClassificationStep_3_1(3, "HP/SP" )]
                );
            }

            private GainClassificationStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 3.1 status flag with ids 0 and 1.
        /// </summary>
        public sealed class OlgFinishedStep_3_1: Step
        {
            public static readonly OlgFinishedStep_3_1 UnknownStepValue;
            public static readonly OlgFinishedStep_3_1 OLG_not_finished;
            public static readonly OlgFinishedStep_3_1 OLG_finished;
            public static readonly Steps<OlgFinishedStep_3_1> Steps;

            public static explicit operator OlgFinishedStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator OlgFinishedStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            static OlgFinishedStep_3_1()
            {
                // Builds the registry in the same order as the other types, with the 3.1 label on
                // the unknown value.
                Steps = new Steps<OlgFinishedStep_3_1>(
                    UnknownStepValue = new OlgFinishedStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - OlgFinished"),
                    [OLG_not_finished = new OlgFinishedStep_3_1(0, "OLG not finished" ), OLG_finished = new OlgFinishedStep_3_1(1, "OLG finished" )]
                );
            }

            private OlgFinishedStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 4.0 coefficient scaling; "off" is id 0 and "1" to "7" are ids 1 to 7.
        /// </summary>
        public sealed class FbcCoefficientScalingStep_4_0: Step
        {
            public static readonly FbcCoefficientScalingStep_4_0 UnknownStepValue;
            public static readonly FbcCoefficientScalingStep_4_0 Off;
            public static readonly FbcCoefficientScalingStep_4_0 _1;
            public static readonly FbcCoefficientScalingStep_4_0 _2;
            public static readonly FbcCoefficientScalingStep_4_0 _3;
            public static readonly FbcCoefficientScalingStep_4_0 _4;
            public static readonly FbcCoefficientScalingStep_4_0 _5;
            public static readonly FbcCoefficientScalingStep_4_0 _6;
            public static readonly FbcCoefficientScalingStep_4_0 _7;
            public static readonly Steps<FbcCoefficientScalingStep_4_0> Steps;

            public static explicit operator FbcCoefficientScalingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FbcCoefficientScalingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Defines nine instances in total, including UnknownStepValue at id -1.
            /// </summary>
            static FbcCoefficientScalingStep_4_0()
            {
                Steps = new Steps<FbcCoefficientScalingStep_4_0>(
                    UnknownStepValue = new FbcCoefficientScalingStep_4_0(-1, "UnknownStepValue - SelfCheck 4.0 - FbcCoefficientScaling"),
                    [Off = new FbcCoefficientScalingStep_4_0(0, "off" ), _1 = new FbcCoefficientScalingStep_4_0(1, "1" ), _2 = new FbcCoefficientScalingStep_4_0(2, "2" ), _3 = new FbcCoefficientScalingStep_4_0(3, "3" ), _4 = new FbcCoefficientScalingStep_4_0(4, "4" ), _5 = new FbcCoefficientScalingStep_4_0(5, "5" ), _6 = new FbcCoefficientScalingStep_4_0(6, "6" ), _7 = new FbcCoefficientScalingStep_4_0(7, "7" )]
                );
            }

            private FbcCoefficientScalingStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 4.0 gain classification with S, M, P and HP/SP at ids 0 to 3.
        /// </summary>
        public sealed class GainClassificationStep_4_0: Step
        {
            public static readonly GainClassificationStep_4_0 UnknownStepValue;
            public static readonly GainClassificationStep_4_0 S;
            public static readonly GainClassificationStep_4_0 M;
            public static readonly GainClassificationStep_4_0 P;
            public static readonly GainClassificationStep_4_0 HP_SP;
            public static readonly Steps<GainClassificationStep_4_0> Steps;

            public static explicit operator GainClassificationStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GainClassificationStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static GainClassificationStep_4_0()
            {
                // Only the version label in the unknown value's name differs from the other gain
                // types.
                Steps = new Steps<GainClassificationStep_4_0>(
                    UnknownStepValue = new GainClassificationStep_4_0(-1, "UnknownStepValue - SelfCheck 4.0 - GainClassification"),
                    [S = new GainClassificationStep_4_0(0, "S" ), M = new GainClassificationStep_4_0(1, "M" ), P = new GainClassificationStep_4_0(2, "P" ), HP_SP = new GainClassificationStep_4_0(3, "HP/SP" )]
                );
            }

            private GainClassificationStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 4.0 status flag with the same two states.
        /// </summary>
        public sealed class OlgFinishedStep_4_0: Step
        {
            public static readonly OlgFinishedStep_4_0 UnknownStepValue;
            public static readonly OlgFinishedStep_4_0 OLG_not_finished;
            public static readonly OlgFinishedStep_4_0 OLG_finished;
            public static readonly Steps<OlgFinishedStep_4_0> Steps;

            public static explicit operator OlgFinishedStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator OlgFinishedStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static OlgFinishedStep_4_0()
            {
                // Each state is assigned to its field while the argument list is evaluated, before
                // the Steps constructor runs.
                Steps = new Steps<OlgFinishedStep_4_0>(
                    UnknownStepValue = new OlgFinishedStep_4_0(-1, "UnknownStepValue - SelfCheck 4.0 - OlgFinished"),
                    [OLG_not_finished = new OlgFinishedStep_4_0(0, "OLG not finished" ), OLG_finished = new OlgFinishedStep_4_0(1, "OLG finished" )]
                );
            }

            private OlgFinishedStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 5.0 coefficient scaling, with the same eight defined ids and names as the
        /// earlier versions.
        /// </summary>
        public sealed class FbcCoefficientScalingStep_5_0: Step
        {
            public static readonly FbcCoefficientScalingStep_5_0 UnknownStepValue;
            public static readonly FbcCoefficientScalingStep_5_0 Off;
            public static readonly FbcCoefficientScalingStep_5_0 _1;
            public static readonly FbcCoefficientScalingStep_5_0 _2;
            public static readonly FbcCoefficientScalingStep_5_0 _3;
            public static readonly FbcCoefficientScalingStep_5_0 _4;
            public static readonly FbcCoefficientScalingStep_5_0 _5;
            public static readonly FbcCoefficientScalingStep_5_0 _6;
            public static readonly FbcCoefficientScalingStep_5_0 _7;
            public static readonly Steps<FbcCoefficientScalingStep_5_0> Steps;

            public static explicit operator FbcCoefficientScalingStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FbcCoefficientScalingStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The 5.0 label on UnknownStepValue is the only difference from the 4.0 type's data.
            /// </summary>
            static FbcCoefficientScalingStep_5_0()
            {
                Steps = new Steps<FbcCoefficientScalingStep_5_0>(
                    UnknownStepValue = new FbcCoefficientScalingStep_5_0(-1, "UnknownStepValue - SelfCheck 5.0 - FbcCoefficientScaling"),
                    [Off = new FbcCoefficientScalingStep_5_0(0, "off" ), _1 = new FbcCoefficientScalingStep_5_0(1, "1" ), _2 = new FbcCoefficientScalingStep_5_0(2, "2" ), _3 = new FbcCoefficientScalingStep_5_0(3, "3" ), _4 = new FbcCoefficientScalingStep_5_0(4, "4" ), _5 = new FbcCoefficientScalingStep_5_0(5, "5" ), _6 = new FbcCoefficientScalingStep_5_0(6, "6" ), _7 = new FbcCoefficientScalingStep_5_0(7, "7" )]
                );
            }

            private FbcCoefficientScalingStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 5.0 gain classification with the same four ids and names.
        /// </summary>
        public sealed class GainClassificationStep_5_0: Step
        {
            public static readonly GainClassificationStep_5_0 UnknownStepValue;
            public static readonly GainClassificationStep_5_0 S;
            public static readonly GainClassificationStep_5_0 M;
            public static readonly GainClassificationStep_5_0 P;
            public static readonly GainClassificationStep_5_0 HP_SP;
            public static readonly Steps<GainClassificationStep_5_0> Steps;

            public static explicit operator GainClassificationStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GainClassificationStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static GainClassificationStep_5_0()
            {
                // The registered name "HP/SP" differs from the field name HP_SP here as well.
                Steps = new Steps<GainClassificationStep_5_0>(
                    UnknownStepValue = new GainClassificationStep_5_0(-1, "UnknownStepValue - SelfCheck 5.0 - GainClassification"),
                    [S = new GainClassificationStep_5_0(0, "S" ), M = new GainClassificationStep_5_0(1, "M" ), P = new GainClassificationStep_5_0(2, "P" ), HP_SP = new GainClassificationStep_5_0(3, "HP/SP" )]
                );
            }

            private GainClassificationStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 5.0 status flag, the last of the four per-version copies of this parameter.
        /// </summary>
        public sealed class OlgFinishedStep_5_0: Step
        {
            public static readonly OlgFinishedStep_5_0 UnknownStepValue;
            public static readonly OlgFinishedStep_5_0 OLG_not_finished;
            public static readonly OlgFinishedStep_5_0 OLG_finished;
            public static readonly Steps<OlgFinishedStep_5_0> Steps;

            public static explicit operator OlgFinishedStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator OlgFinishedStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static OlgFinishedStep_5_0()
            {
                // Same construction order as the earlier versions; the unknown value is labelled
                // for 5.0.
                Steps = new Steps<OlgFinishedStep_5_0>(
                    UnknownStepValue = new OlgFinishedStep_5_0(-1, "UnknownStepValue - SelfCheck 5.0 - OlgFinished"),
                    [OLG_not_finished = new OlgFinishedStep_5_0(0, "OLG not finished" ), OLG_finished = new OlgFinishedStep_5_0(1, "OLG finished" )]
                );
            }

            /// <summary>
            /// Private, so the only instances of this type are the three created in its static
            /// constructor.
            /// </summary>
            private OlgFinishedStep_5_0(int id, string name) : base(id, name) { }
        }
    }
}
