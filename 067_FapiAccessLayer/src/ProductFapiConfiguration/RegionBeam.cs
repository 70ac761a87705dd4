/*
 * Defines fixed value sets for RegionBeam settings: one sealed nested Step subclass per setting
 * and numeric suffix, each acting as a closed enumeration that pairs an integer id with a display
 * name. Each class first builds its values as static readonly fields, then collects them into a
 * Steps registry. The two explicit conversion operators look values up in that registry by id or
 * by name. The constructors are private, so the only instances are the ones declared here. A new
 * value has to be added as a field and also listed in the Steps call.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Serves only as a container that groups the nested step types under one name, so callers
    /// write RegionBeam.RegionBeamStrengthStep_2_3 and similar. Suffix _1_1 carries two settings,
    /// _1_3 and _1_4 carry five, and _2_2 and _2_3 carry four, leaving out the mode set.
    /// </summary>
    public class RegionBeam
    {

        /// <summary>
        /// Has no fields to set up; all state lives in the static members of the nested classes, so
        /// an instance of RegionBeam carries no data of its own.
        /// </summary>
        public RegionBeam() { }

        /// <summary>
        /// Nine-level scale from "extremely low" to "extremely high", with "invalid" at id 0 and
        /// UnknownStepValue at -1, giving ten members in the registry. The same ids and names
        /// reappear under the _1_3, _1_4, _2_2 and _2_3 suffixes, but those are separate types with
        /// no conversion declared between them here.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_1_1 : Step
        {
            /// <summary>
            /// Id -1 lies below the 0-based ids of the real values, so it cannot clash with any of
            /// them. Its name embeds the suffix and setting name, which tells identically named
            /// values in sibling classes apart in any text built from a name.
            /// </summary>
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 UnknownStepValue = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(-1, "UnknownStepValue - RegionBeam 1.1 - RegbSceneAnalysisNoiseInd");
            /// <summary>
            /// Id 0 belongs to the explicit "invalid" member, so the graded levels start at 1. For
            /// example, Extremely_low is 1 and Extremely_high is 8.
            /// </summary>
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Invalid = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(0, "invalid");
            /// <summary>
            /// Field names are the display names with spaces turned into underscores and the first
            /// letter capitalised. The string passed to the constructor, not the field name, is
            /// what the name-based lookup compares against.
            /// </summary>
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Extremely_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(1, "extremely low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Very_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(2, "very low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(3, "low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Medium_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(4, "medium low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Medium_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(5, "medium high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 High = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(6, "high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Very_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(7, "very high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1 Extremely_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(8, "extremely high");


            /// <summary>
            /// C# runs static field initialisers in textual order, so this line must stay below the
            /// value fields. If it were moved above them, every argument would still be null when
            /// the registry is built. The argument order here is the order the registry receives
            /// the values in.
            /// </summary>
            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_1_1> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_1_1>(UnknownStepValue, Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high);
            /// <summary>
            /// Lets callers write (RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1)3 to turn a stored
            /// integer into a value. Among the listed members, id 3 is Low, named "low". The
            /// operator is explicit, so a plain int is never converted without a cast.
            /// </summary>
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name counterpart of the id cast: passing "very low" is meant to reach Very_low,
            /// whose constructor name is that exact string with its space, not the field name
            /// Very_low.
            /// </summary>
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so code outside this class cannot create extra values. Every instance is
            /// one of the fields above, and the id and name go straight to the Step base
            /// constructor.
            /// </summary>
            private RegbSceneAnalysisNoiseIndStep_1_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-value flag with ids 0 and 1 whose names are the digits themselves, plus the shared
        /// -1 unknown entry. It is the smallest registry in the file, holding three members.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_1_1 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1 UnknownStepValue = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1(-1, "UnknownStepValue - RegionBeam 1.1 - RegbSceneAnalysisProxiFlag");
            /// <summary>
            /// C# identifiers cannot start with a digit, so the members are named _0 and _1. The
            /// name lookup matches the constructor strings "0" and "1", so
            /// (RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1)"1" and
            /// (RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1)1 both aim at _1.
            /// </summary>
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1 _0 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1(0, "0");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1 _1 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1(1, "1");


            /// <summary>
            /// Same ordering rule as the other registries: the line sits below _0 and _1 so that
            /// both are already initialised when passed in.
            /// </summary>
            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_1_1> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_1_1>(UnknownStepValue, _0, _1);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_1(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisProxiFlagStep_1_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same ten-member layout and names as the _1_1 noise scale. Only the type and the suffix
        /// text in the UnknownStepValue name differ, so a change to the levels has to be repeated
        /// in each suffixed copy that should follow it.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_1_3 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 UnknownStepValue = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(-1, "UnknownStepValue - RegionBeam 1.3 - RegbSceneAnalysisNoiseInd");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Invalid = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(0, "invalid");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Extremely_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(1, "extremely low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Very_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(2, "very low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(3, "low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Medium_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(4, "medium low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Medium_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(5, "medium high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 High = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(6, "high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Very_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(7, "very high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3 Extremely_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(8, "extremely high");


            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_1_3> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_1_3>(UnknownStepValue, Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_3(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisNoiseIndStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Flag set matching the _1_1 one, but tied to this suffix. A value read as
        /// RegbSceneAnalysisProxiFlagStep_1_1 must be converted by id or name to get this type.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_1_3 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3 UnknownStepValue = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3(-1, "UnknownStepValue - RegionBeam 1.3 - RegbSceneAnalysisProxiFlag");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3 _0 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3(0, "0");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3 _1 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3(1, "1");


            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_1_3> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_1_3>(UnknownStepValue, _0, _1);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_3(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisProxiFlagStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Mode setting with two choices. It first appears under the _1_3 suffix and appears again
        /// only under _1_4; the _2_x suffixes have no mode class.
        /// </summary>
        public sealed class RegionBeamModeStep_1_3 : Step
        {
            public static readonly RegionBeam.RegionBeamModeStep_1_3 UnknownStepValue = new RegionBeam.RegionBeamModeStep_1_3(-1, "UnknownStepValue - RegionBeam 1.3 - RegionBeamMode");
            /// <summary>
            /// Display names keep the lowercase spacing "sca only" and "sca and listening". Those
            /// strings, not the field names, are the keys for the name cast.
            /// </summary>
            public static readonly RegionBeam.RegionBeamModeStep_1_3 Sca_only = new RegionBeam.RegionBeamModeStep_1_3(0, "sca only");
            public static readonly RegionBeam.RegionBeamModeStep_1_3 Sca_and_listening = new RegionBeam.RegionBeamModeStep_1_3(1, "sca and listening");


            /// <summary>
            /// The registry lists UnknownStepValue first, then the two mode values in id order 0
            /// and 1.
            /// </summary>
            public static readonly Steps<RegionBeamModeStep_1_3> Steps = new Steps<RegionBeamModeStep_1_3>(UnknownStepValue, Sca_only, Sca_and_listening);
            public static explicit operator RegionBeam.RegionBeamModeStep_1_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamModeStep_1_3(string name) => Steps.GetStepByName(name);

            private RegionBeamModeStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Four named sets numbered from one in their names but from zero in their ids. Set1 is id
        /// 0 and Set4 is id 3, so the id cast (RegionBeam.RegionBeamSceneAnalysisModeStep_1_3)2
        /// targets Set3.
        /// </summary>
        public sealed class RegionBeamSceneAnalysisModeStep_1_3 : Step
        {
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_3 UnknownStepValue = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(-1, "UnknownStepValue - RegionBeam 1.3 - RegionBeamSceneAnalysisMode");
            /// <summary>
            /// The offset between name and id matters when storing or reading raw integers. Writing
            /// the digit from the name, such as 1 for set1, would select Set2 instead.
            /// </summary>
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_3 Set1 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(0, "set1");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_3 Set2 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(1, "set2");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_3 Set3 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(2, "set3");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_3 Set4 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(3, "set4");


            /// <summary>
            /// Five members: the unknown entry plus Set1 to Set4, which matches the highest id of
            /// 3.
            /// </summary>
            public static readonly Steps<RegionBeamSceneAnalysisModeStep_1_3> Steps = new Steps<RegionBeamSceneAnalysisModeStep_1_3>(UnknownStepValue, Set1, Set2, Set3, Set4);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_1_3(string name) => Steps.GetStepByName(name);

            private RegionBeamSceneAnalysisModeStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength setting with four sets and the same off-by-one relation between name digit and
        /// id as the scene-analysis mode sets. The _1_4 and _2_x strength classes extend this list
        /// in different ways.
        /// </summary>
        public sealed class RegionBeamStrengthStep_1_3 : Step
        {
            public static readonly RegionBeam.RegionBeamStrengthStep_1_3 UnknownStepValue = new RegionBeam.RegionBeamStrengthStep_1_3(-1, "UnknownStepValue - RegionBeam 1.3 - RegionBeamStrength");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_3 Set1 = new RegionBeam.RegionBeamStrengthStep_1_3(0, "set1");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_3 Set2 = new RegionBeam.RegionBeamStrengthStep_1_3(1, "set2");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_3 Set3 = new RegionBeam.RegionBeamStrengthStep_1_3(2, "set3");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_3 Set4 = new RegionBeam.RegionBeamStrengthStep_1_3(3, "set4");


            /// <summary>
            /// Listed in id order 0 to 3 after the unknown entry. Any set added later has to appear
            /// here as well as in a field, or the lookups cannot know about it.
            /// </summary>
            public static readonly Steps<RegionBeamStrengthStep_1_3> Steps = new Steps<RegionBeamStrengthStep_1_3>(UnknownStepValue, Set1, Set2, Set3, Set4);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_1_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_1_3(string name) => Steps.GetStepByName(name);

            private RegionBeamStrengthStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Noise scale for the _1_4 suffix, member for member the same as the earlier copies. The
        /// suffix appears only in the type name and the unknown entry's name.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_1_4 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 UnknownStepValue = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(-1, "UnknownStepValue - RegionBeam 1.4 - RegbSceneAnalysisNoiseInd");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Invalid = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(0, "invalid");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Extremely_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(1, "extremely low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Very_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(2, "very low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(3, "low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Medium_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(4, "medium low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Medium_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(5, "medium high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 High = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(6, "high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Very_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(7, "very high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4 Extremely_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(8, "extremely high");


            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_1_4> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_1_4>(UnknownStepValue, Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_1_4(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisNoiseIndStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-digit flag for this suffix, identical in ids and names to the other flag classes.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_1_4 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4 UnknownStepValue = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4(-1, "UnknownStepValue - RegionBeam 1.4 - RegbSceneAnalysisProxiFlag");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4 _0 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4(0, "0");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4 _1 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4(1, "1");


            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_1_4> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_1_4>(UnknownStepValue, _0, _1);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_1_4(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisProxiFlagStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Last mode class in the file; it mirrors the _1_3 mode values with ids 0 and 1.
        /// </summary>
        public sealed class RegionBeamModeStep_1_4 : Step
        {
            public static readonly RegionBeam.RegionBeamModeStep_1_4 UnknownStepValue = new RegionBeam.RegionBeamModeStep_1_4(-1, "UnknownStepValue - RegionBeam 1.4 - RegionBeamMode");
            public static readonly RegionBeam.RegionBeamModeStep_1_4 Sca_only = new RegionBeam.RegionBeamModeStep_1_4(0, "sca only");
            public static readonly RegionBeam.RegionBeamModeStep_1_4 Sca_and_listening = new RegionBeam.RegionBeamModeStep_1_4(1, "sca and listening");


            public static readonly Steps<RegionBeamModeStep_1_4> Steps = new Steps<RegionBeamModeStep_1_4>(UnknownStepValue, Sca_only, Sca_and_listening);
            public static explicit operator RegionBeam.RegionBeamModeStep_1_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamModeStep_1_4(string name) => Steps.GetStepByName(name);

            private RegionBeamModeStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Four scene-analysis sets with ids 0 to 3. Unlike the strength class that follows, it
        /// gains no extra member at this suffix.
        /// </summary>
        public sealed class RegionBeamSceneAnalysisModeStep_1_4 : Step
        {
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_4 UnknownStepValue = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(-1, "UnknownStepValue - RegionBeam 1.4 - RegionBeamSceneAnalysisMode");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_4 Set1 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(0, "set1");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_4 Set2 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(1, "set2");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_4 Set3 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(2, "set3");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_1_4 Set4 = new RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(3, "set4");


            public static readonly Steps<RegionBeamSceneAnalysisModeStep_1_4> Steps = new Steps<RegionBeamSceneAnalysisModeStep_1_4>(UnknownStepValue, Set1, Set2, Set3, Set4);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_1_4(string name) => Steps.GetStepByName(name);

            private RegionBeamSceneAnalysisModeStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength under this suffix has five real values, where _1_3 has four. The extra one is
        /// named set0 but receives the next free id rather than 0.
        /// </summary>
        public sealed class RegionBeamStrengthStep_1_4 : Step
        {
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 UnknownStepValue = new RegionBeam.RegionBeamStrengthStep_1_4(-1, "UnknownStepValue - RegionBeam 1.4 - RegionBeamStrength");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 Set1 = new RegionBeam.RegionBeamStrengthStep_1_4(0, "set1");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 Set2 = new RegionBeam.RegionBeamStrengthStep_1_4(1, "set2");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 Set3 = new RegionBeam.RegionBeamStrengthStep_1_4(2, "set3");
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 Set4 = new RegionBeam.RegionBeamStrengthStep_1_4(3, "set4");
            /// <summary>
            /// Set0 has id 4, not 0, because id 0 already belongs to Set1. A caller who casts 0
            /// expecting set0 reaches Set1, and casting 4 reaches Set0.
            /// </summary>
            public static readonly RegionBeam.RegionBeamStrengthStep_1_4 Set0 = new RegionBeam.RegionBeamStrengthStep_1_4(4, "set0");


            /// <summary>
            /// Set0 is passed last, matching its id of 4. The registry order follows ids, not the
            /// digits in the names.
            /// </summary>
            public static readonly Steps<RegionBeamStrengthStep_1_4> Steps = new Steps<RegionBeamStrengthStep_1_4>(UnknownStepValue, Set1, Set2, Set3, Set4, Set0);
            /// <summary>
            /// Worked case: (RegionBeam.RegionBeamStrengthStep_1_4)4 looks up id 4, which among
            /// these fields is Set0 with name "set0". The same cast on RegionBeamStrengthStep_1_3
            /// names no listed member, because that class stops at id 3.
            /// </summary>
            public static explicit operator RegionBeam.RegionBeamStrengthStep_1_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_1_4(string name) => Steps.GetStepByName(name);

            private RegionBeamStrengthStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Noise scale for the _2_2 suffix, again with ids -1 to 8 and the same ten display names.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_2_2 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 UnknownStepValue = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(-1, "UnknownStepValue - RegionBeam 2.2 - RegbSceneAnalysisNoiseInd");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Invalid = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(0, "invalid");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Extremely_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(1, "extremely low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Very_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(2, "very low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(3, "low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Medium_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(4, "medium low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Medium_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(5, "medium high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 High = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(6, "high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Very_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(7, "very high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2 Extremely_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(8, "extremely high");


            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_2_2> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_2_2>(UnknownStepValue, Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_2_2(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisNoiseIndStep_2_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Flag values for this suffix; the set has no mode class beside it, so this flag and the
        /// noise scale sit next to scene-analysis mode and strength only.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_2_2 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2 UnknownStepValue = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2(-1, "UnknownStepValue - RegionBeam 2.2 - RegbSceneAnalysisProxiFlag");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2 _0 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2(0, "0");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2 _1 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2(1, "1");


            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_2_2> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_2_2>(UnknownStepValue, _0, _1);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_2_2(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisProxiFlagStep_2_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Scene-analysis sets for _2_2 with ids 0 to 3, unchanged from the _1_x suffixes apart
        /// from the type.
        /// </summary>
        public sealed class RegionBeamSceneAnalysisModeStep_2_2 : Step
        {
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_2 UnknownStepValue = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(-1, "UnknownStepValue - RegionBeam 2.2 - RegionBeamSceneAnalysisMode");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_2 Set1 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(0, "set1");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_2 Set2 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(1, "set2");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_2 Set3 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(2, "set3");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_2 Set4 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(3, "set4");


            public static readonly Steps<RegionBeamSceneAnalysisModeStep_2_2> Steps = new Steps<RegionBeamSceneAnalysisModeStep_2_2>(UnknownStepValue, Set1, Set2, Set3, Set4);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_2_2(string name) => Steps.GetStepByName(name);

            private RegionBeamSceneAnalysisModeStep_2_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Five strength sets, but here the fifth is named set5 where _1_4 used set0. Both sit at
        /// id 4, so the same integer maps to different names depending on the type it is cast to.
        /// </summary>
        public sealed class RegionBeamStrengthStep_2_2 : Step
        {
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 UnknownStepValue = new RegionBeam.RegionBeamStrengthStep_2_2(-1, "UnknownStepValue - RegionBeam 2.2 - RegionBeamStrength");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 Set1 = new RegionBeam.RegionBeamStrengthStep_2_2(0, "set1");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 Set2 = new RegionBeam.RegionBeamStrengthStep_2_2(1, "set2");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 Set3 = new RegionBeam.RegionBeamStrengthStep_2_2(2, "set3");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 Set4 = new RegionBeam.RegionBeamStrengthStep_2_2(3, "set4");
            /// <summary>
            /// Keeps the pattern of name digit minus one equalling the id: set5 gets 4, just as
            /// set1 gets 0.
            /// </summary>
            public static readonly RegionBeam.RegionBeamStrengthStep_2_2 Set5 = new RegionBeam.RegionBeamStrengthStep_2_2(4, "set5");


            /// <summary>
            /// Six members in id order, the unknown entry first.
            /// </summary>
            public static readonly Steps<RegionBeamStrengthStep_2_2> Steps = new Steps<RegionBeamStrengthStep_2_2>(UnknownStepValue, Set1, Set2, Set3, Set4, Set5);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_2_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_2_2(string name) => Steps.GetStepByName(name);

            private RegionBeamStrengthStep_2_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Noise scale for the _2_3 suffix; its only difference from the _2_2 class is the type and
        /// the suffix text in the unknown entry's name.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_2_3 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 UnknownStepValue = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(-1, "UnknownStepValue - RegionBeam 2.3 - RegbSceneAnalysisNoiseInd");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Invalid = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(0, "invalid");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Extremely_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(1, "extremely low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Very_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(2, "very low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(3, "low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Medium_low = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(4, "medium low");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Medium_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(5, "medium high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 High = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(6, "high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Very_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(7, "very high");
            public static readonly RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3 Extremely_high = new RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(8, "extremely high");


            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_2_3> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_2_3>(UnknownStepValue, Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisNoiseIndStep_2_3(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisNoiseIndStep_2_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Flag set for _2_3, with "0" and "1" as both names and id sources.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_2_3 : Step
        {
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3 UnknownStepValue = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3(-1, "UnknownStepValue - RegionBeam 2.3 - RegbSceneAnalysisProxiFlag");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3 _0 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3(0, "0");
            public static readonly RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3 _1 = new RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3(1, "1");


            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_2_3> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_2_3>(UnknownStepValue, _0, _1);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegbSceneAnalysisProxiFlagStep_2_3(string name) => Steps.GetStepByName(name);

            private RegbSceneAnalysisProxiFlagStep_2_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Scene-analysis sets for _2_3, identical in content to the _2_2 class.
        /// </summary>
        public sealed class RegionBeamSceneAnalysisModeStep_2_3 : Step
        {
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_3 UnknownStepValue = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(-1, "UnknownStepValue - RegionBeam 2.3 - RegionBeamSceneAnalysisMode");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_3 Set1 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(0, "set1");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_3 Set2 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(1, "set2");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_3 Set3 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(2, "set3");
            public static readonly RegionBeam.RegionBeamSceneAnalysisModeStep_2_3 Set4 = new RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(3, "set4");


            public static readonly Steps<RegionBeamSceneAnalysisModeStep_2_3> Steps = new Steps<RegionBeamSceneAnalysisModeStep_2_3>(UnknownStepValue, Set1, Set2, Set3, Set4);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamSceneAnalysisModeStep_2_3(string name) => Steps.GetStepByName(name);

            private RegionBeamSceneAnalysisModeStep_2_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength sets for _2_3, matching _2_2 with Set1 to Set5 at ids 0 to 4.
        /// </summary>
        public sealed class RegionBeamStrengthStep_2_3 : Step
        {
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 UnknownStepValue = new RegionBeam.RegionBeamStrengthStep_2_3(-1, "UnknownStepValue - RegionBeam 2.3 - RegionBeamStrength");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 Set1 = new RegionBeam.RegionBeamStrengthStep_2_3(0, "set1");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 Set2 = new RegionBeam.RegionBeamStrengthStep_2_3(1, "set2");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 Set3 = new RegionBeam.RegionBeamStrengthStep_2_3(2, "set3");
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 Set4 = new RegionBeam.RegionBeamStrengthStep_2_3(3, "set4");
            /// <summary>
            /// As under _2_2, the fifth set is set5 at id 4.
            /// (RegionBeam.RegionBeamStrengthStep_2_3)"set5" and
            /// (RegionBeam.RegionBeamStrengthStep_2_3)4 both aim at this field.
            /// </summary>
            public static readonly RegionBeam.RegionBeamStrengthStep_2_3 Set5 = new RegionBeam.RegionBeamStrengthStep_2_3(4, "set5");


            /// <summary>
            /// Declared after all six value fields so that static initialisation has already
            /// created every instance it receives.
            /// </summary>
            public static readonly Steps<RegionBeamStrengthStep_2_3> Steps = new Steps<RegionBeamStrengthStep_2_3>(UnknownStepValue, Set1, Set2, Set3, Set4, Set5);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_2_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RegionBeam.RegionBeamStrengthStep_2_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private like the others, which keeps this class's values fixed to the six fields
            /// above.
            /// </summary>
            private RegionBeamStrengthStep_2_3(int id, string name) : base(id, name) { }
        }


    }
}
