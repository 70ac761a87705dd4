
/*
 * Defines two closed sets of named, numbered values for the 5.0 maximum power output settings:
 * safety-limiter thresholds from 0 dB down to -63 dB, and the MPO type (Broadband or Both). Both
 * nested classes follow one pattern. A private constructor means only the class itself makes
 * instances, public static readonly fields expose each value, and a static constructor builds
 * every instance and registers it in a Steps<T> collection, passing the unknown value apart from
 * the regular ones. Callers get a value either from a field or by an explicit cast from an int id
 * or a string name, and both casts look it up in that collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Safety-limiter threshold values, one per whole decibel. For every value the id equals
        /// the size of the attenuation: id 0 is "0dB" and id n is "-ndB" for n from 1 to 63, giving
        /// 64 regular values plus the unknown one.
        /// </summary>
        public sealed class MpoThresholdsForSafetyLimiterStep_5_0 : Step
        {
            /// <summary>
            /// Carries id -1, outside the 0 to 63 range of the regular values. It goes to the Steps
            /// constructor as its own argument rather than inside the array, so the collection can
            /// keep it apart from the regular steps.
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 UnknownStepValue;
            /// <summary>
            /// C# identifiers cannot start with a digit or contain '-', so the field names use a
            /// leading underscore and a "Minus" prefix. The step names stored in each instance are
            /// the strings "0dB", "-1dB" and so on.
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 _0dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus1dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus2dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus3dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus4dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus5dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus6dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus7dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus8dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus9dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus10dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus11dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus12dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus13dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus14dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus15dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus16dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus17dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus18dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus19dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus20dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus21dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus22dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus23dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus24dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus25dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus26dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus27dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus28dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus29dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus30dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus31dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus32dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus33dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus34dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus35dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus36dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus37dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus38dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus39dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus40dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus41dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus42dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus43dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus44dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus45dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus46dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus47dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus48dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus49dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus50dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus51dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus52dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus53dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus54dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus55dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus56dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus57dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus58dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus59dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus60dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus61dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus62dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_5_0 Minus63dB;
            /// <summary>
            /// The lookup table behind both explicit casts. It is assigned only in the static
            /// constructor, after every field it holds has been created.
            /// </summary>
            public static readonly Steps<MpoThresholdsForSafetyLimiterStep_5_0> Steps;
            /// <summary>
            /// Looks the value up by its numeric id. For example,
            /// (MpoThresholdsForSafetyLimiterStep_5_0)12 asks Steps for id 12, which the static
            /// constructor registered as Minus12dB with the name "-12dB".
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks the value up by its registered name, not its field name. So "-5dB" is the
            /// string for Minus5dB, and "0dB" is the string for _0dB.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// C# runs this once, before the first access to any static member, so no field or cast
            /// can see an unset value. Without it, the readonly fields would stay null.
            /// </summary>
            static MpoThresholdsForSafetyLimiterStep_5_0()
            {
                // Arguments are evaluated left to right. Each assignment expression stores its new
                // instance in its field and also passes that instance as an argument.
                // UnknownStepValue is set first, then _0dB through Minus63dB in array order, and
                // Steps last, once the collection is built. A new value needs both a field
                // declaration and an entry here with a fresh id and name.
                Steps = new Steps<MpoThresholdsForSafetyLimiterStep_5_0>(
                    UnknownStepValue = new MpoThresholdsForSafetyLimiterStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - MpoThresholdsForSafetyLimiter"),
                    new MpoThresholdsForSafetyLimiterStep_5_0[] {
                    _0dB = new MpoThresholdsForSafetyLimiterStep_5_0(0, "0dB"),
                    Minus1dB = new MpoThresholdsForSafetyLimiterStep_5_0(1, "-1dB"),
                    Minus2dB = new MpoThresholdsForSafetyLimiterStep_5_0(2, "-2dB"),
                    Minus3dB = new MpoThresholdsForSafetyLimiterStep_5_0(3, "-3dB"),
                    Minus4dB = new MpoThresholdsForSafetyLimiterStep_5_0(4, "-4dB"),
                    Minus5dB = new MpoThresholdsForSafetyLimiterStep_5_0(5, "-5dB"),
                    Minus6dB = new MpoThresholdsForSafetyLimiterStep_5_0(6, "-6dB"),
                    Minus7dB = new MpoThresholdsForSafetyLimiterStep_5_0(7, "-7dB"),
                    Minus8dB = new MpoThresholdsForSafetyLimiterStep_5_0(8, "-8dB"),
                    Minus9dB = new MpoThresholdsForSafetyLimiterStep_5_0(9, "-9dB"),
                    Minus10dB = new MpoThresholdsForSafetyLimiterStep_5_0(10, "-10dB"),
                    Minus11dB = new MpoThresholdsForSafetyLimiterStep_5_0(11, "-11dB"),
                    Minus12dB = new MpoThresholdsForSafetyLimiterStep_5_0(12, "-12dB"),
                    Minus13dB = new MpoThresholdsForSafetyLimiterStep_5_0(13, "-13dB"),
                    Minus14dB = new MpoThresholdsForSafetyLimiterStep_5_0(14, "-14dB"),
                    Minus15dB = new MpoThresholdsForSafetyLimiterStep_5_0(15, "-15dB"),
                    Minus16dB = new MpoThresholdsForSafetyLimiterStep_5_0(16, "-16dB"),
                    Minus17dB = new MpoThresholdsForSafetyLimiterStep_5_0(17, "-17dB"),
                    Minus18dB = new MpoThresholdsForSafetyLimiterStep_5_0(18, "-18dB"),
                    Minus19dB = new MpoThresholdsForSafetyLimiterStep_5_0(19, "-19dB"),
                    Minus20dB = new MpoThresholdsForSafetyLimiterStep_5_0(20, "-20dB"),
                    Minus21dB = new MpoThresholdsForSafetyLimiterStep_5_0(21, "-21dB"),
                    Minus22dB = new MpoThresholdsForSafetyLimiterStep_5_0(22, "-22dB"),
                    Minus23dB = new MpoThresholdsForSafetyLimiterStep_5_0(23, "-23dB"),
                    Minus24dB = new MpoThresholdsForSafetyLimiterStep_5_0(24, "-24dB"),
                    Minus25dB = new MpoThresholdsForSafetyLimiterStep_5_0(25, "-25dB"),
                    Minus26dB = new MpoThresholdsForSafetyLimiterStep_5_0(26, "-26dB"),
                    Minus27dB = new MpoThresholdsForSafetyLimiterStep_5_0(27, "-27dB"),
                    Minus28dB = new MpoThresholdsForSafetyLimiterStep_5_0(28, "-28dB"),
                    Minus29dB = new MpoThresholdsForSafetyLimiterStep_5_0(29, "-29dB"),
                    Minus30dB = new MpoThresholdsForSafetyLimiterStep_5_0(30, "-30dB"),
                    Minus31dB = new MpoThresholdsForSafetyLimiterStep_5_0(31, "-31dB"),
                    Minus32dB = new MpoThresholdsForSafetyLimiterStep_5_0(32, "-32dB"),
                    Minus33dB = new MpoThresholdsForSafetyLimiterStep_5_0(33, "-33dB"),
                    Minus34dB = new MpoThresholdsForSafetyLimiterStep_5_0(34, "-34dB"),
                    Minus35dB = new MpoThresholdsForSafetyLimiterStep_5_0(35, "-35dB"),
                    Minus36dB = new MpoThresholdsForSafetyLimiterStep_5_0(36, "-36dB"),
                    Minus37dB = new MpoThresholdsForSafetyLimiterStep_5_0(37, "-37dB"),
                    Minus38dB = new MpoThresholdsForSafetyLimiterStep_5_0(38, "-38dB"),
                    Minus39dB = new MpoThresholdsForSafetyLimiterStep_5_0(39, "-39dB"),
                    Minus40dB = new MpoThresholdsForSafetyLimiterStep_5_0(40, "-40dB"),
                    Minus41dB = new MpoThresholdsForSafetyLimiterStep_5_0(41, "-41dB"),
                    Minus42dB = new MpoThresholdsForSafetyLimiterStep_5_0(42, "-42dB"),
                    Minus43dB = new MpoThresholdsForSafetyLimiterStep_5_0(43, "-43dB"),
                    Minus44dB = new MpoThresholdsForSafetyLimiterStep_5_0(44, "-44dB"),
                    Minus45dB = new MpoThresholdsForSafetyLimiterStep_5_0(45, "-45dB"),
                    Minus46dB = new MpoThresholdsForSafetyLimiterStep_5_0(46, "-46dB"),
                    Minus47dB = new MpoThresholdsForSafetyLimiterStep_5_0(47, "-47dB"),
                    Minus48dB = new MpoThresholdsForSafetyLimiterStep_5_0(48, "-48dB"),
                    Minus49dB = new MpoThresholdsForSafetyLimiterStep_5_0(49, "-49dB"),
                    Minus50dB = new MpoThresholdsForSafetyLimiterStep_5_0(50, "-50dB"),
                    Minus51dB = new MpoThresholdsForSafetyLimiterStep_5_0(51, "-51dB"),
                    Minus52dB = new MpoThresholdsForSafetyLimiterStep_5_0(52, "-52dB"),
                    Minus53dB = new MpoThresholdsForSafetyLimiterStep_5_0(53, "-53dB"),
                    Minus54dB = new MpoThresholdsForSafetyLimiterStep_5_0(54, "-54dB"),
                    Minus55dB = new MpoThresholdsForSafetyLimiterStep_5_0(55, "-55dB"),
                    Minus56dB = new MpoThresholdsForSafetyLimiterStep_5_0(56, "-56dB"),
                    Minus57dB = new MpoThresholdsForSafetyLimiterStep_5_0(57, "-57dB"),
                    Minus58dB = new MpoThresholdsForSafetyLimiterStep_5_0(58, "-58dB"),
                    Minus59dB = new MpoThresholdsForSafetyLimiterStep_5_0(59, "-59dB"),
                    Minus60dB = new MpoThresholdsForSafetyLimiterStep_5_0(60, "-60dB"),
                    Minus61dB = new MpoThresholdsForSafetyLimiterStep_5_0(61, "-61dB"),
                    Minus62dB = new MpoThresholdsForSafetyLimiterStep_5_0(62, "-62dB"),
                    Minus63dB = new MpoThresholdsForSafetyLimiterStep_5_0(63, "-63dB") });
            }

            /// <summary>
            /// Private, so the 65 instances built in the static constructor are the only ones that
            /// can exist. The id and name are handed to the Step base class.
            /// </summary>
            private MpoThresholdsForSafetyLimiterStep_5_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// The MPO type values: Broadband with id 0 and Both with id 1, plus an unknown value with
        /// id -1. It is built the same way as the threshold class above.
        /// </summary>
        public sealed class MpoTypeStep_5_0 : Step
        {
            /// <summary>
            /// Carries id -1, like the threshold class's unknown value. It is passed to Steps apart
            /// from the array of regular values.
            /// </summary>
            public static readonly MpoTypeStep_5_0 UnknownStepValue;
            public static readonly MpoTypeStep_5_0 Broadband;
            public static readonly MpoTypeStep_5_0 Both;
            /// <summary>
            /// Filled only in the static constructor. It holds Broadband and Both as regular values
            /// and UnknownStepValue separately.
            /// </summary>
            public static readonly Steps<MpoTypeStep_5_0> Steps;
            /// <summary>
            /// For example, (MpoTypeStep_5_0)1 asks Steps for id 1, which the static constructor
            /// registered as Both.
            /// </summary>
            public static explicit operator MpoTypeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name must match a registered name exactly as stored, such as "Broadband" or
            /// "Both".
            /// </summary>
            public static explicit operator MpoTypeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Runs before any static member is first read, so all three fields and Steps are set
            /// before a cast or field access returns.
            /// </summary>
            static MpoTypeStep_5_0()
            {
                // The unknown value is assigned first, then Broadband and Both in array order, and
                // only then is the collection constructed and stored in Steps.
                Steps = new Steps<MpoTypeStep_5_0>(
                    UnknownStepValue = new MpoTypeStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - MpoType"),
                    new MpoTypeStep_5_0[] {
                    Broadband = new MpoTypeStep_5_0(0, "Broadband"),
                    Both = new MpoTypeStep_5_0(1, "Both") });
            }

            /// <summary>
            /// Private, so Broadband, Both and UnknownStepValue are the only instances. Each passes
            /// its id and name to Step.
            /// </summary>
            private MpoTypeStep_5_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
