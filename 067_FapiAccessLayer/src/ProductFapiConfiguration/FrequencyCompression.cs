/*
 * Defines two fixed sets of frequency choices, each as a sealed class whose static instances pair
 * an integer id with a name and are gathered in a static Steps table. The cut-off set has 19
 * steps, ids 0 to 18 covering 1500Hz to 6000Hz. The destination set has 24 steps, ids 0 to 23
 * covering 2250Hz to 8000Hz, both in 250Hz increments. Explicit casts from an int or a string pass
 * the lookup to the type's Steps object. Each type also has its own UnknownStepValue with id -1,
 * which is handed to Steps apart from the listed steps.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FrequencyCompression
    {
        /// <summary>
        /// Cut-off frequency choices where id n stands for 1500 + 250 × n Hz. For example, id 8
        /// gives 1500 + 2000 = 3500Hz, and the top id 18 gives 6000Hz.
        /// </summary>
        public sealed class FcoCutOffFrequencyStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0 to 18 range of real steps. Its name spells out the class,
            /// version and setting, so this unknown value can be told apart by name from the
            /// unknown values of other step types.
            /// </summary>
            public static readonly FcoCutOffFrequencyStep_4_0 UnknownStepValue = new FcoCutOffFrequencyStep_4_0(-1, "UnknownStepValue - FrequencyCompression 4.0 - FcoCutOffFrequency");

            /// <summary>
            /// Ids run contiguously from 0 in ascending frequency order. Keep that pattern when
            /// inserting a step, since the id is what the explicit int conversion resolves.
            /// </summary>
            public static readonly FcoCutOffFrequencyStep_4_0 _1500Hz = new FcoCutOffFrequencyStep_4_0(0, "1500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _1750Hz = new FcoCutOffFrequencyStep_4_0(1, "1750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2000Hz = new FcoCutOffFrequencyStep_4_0(2, "2000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2250Hz = new FcoCutOffFrequencyStep_4_0(3, "2250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2500Hz = new FcoCutOffFrequencyStep_4_0(4, "2500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2750Hz = new FcoCutOffFrequencyStep_4_0(5, "2750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3000Hz = new FcoCutOffFrequencyStep_4_0(6, "3000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3250Hz = new FcoCutOffFrequencyStep_4_0(7, "3250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3500Hz = new FcoCutOffFrequencyStep_4_0(8, "3500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3750Hz = new FcoCutOffFrequencyStep_4_0(9, "3750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4000Hz = new FcoCutOffFrequencyStep_4_0(10, "4000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4250Hz = new FcoCutOffFrequencyStep_4_0(11, "4250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4500Hz = new FcoCutOffFrequencyStep_4_0(12, "4500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4750Hz = new FcoCutOffFrequencyStep_4_0(13, "4750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5000Hz = new FcoCutOffFrequencyStep_4_0(14, "5000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5250Hz = new FcoCutOffFrequencyStep_4_0(15, "5250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5500Hz = new FcoCutOffFrequencyStep_4_0(16, "5500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5750Hz = new FcoCutOffFrequencyStep_4_0(17, "5750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _6000Hz = new FcoCutOffFrequencyStep_4_0(18, "6000Hz");

            /// <summary>
            /// Must stay below the step fields: C# runs static field initializers in textual order,
            /// so an earlier declaration would capture null references in this array. A new step
            /// field must also be listed here, because both conversions consult only this Steps
            /// object, built from UnknownStepValue and this array.
            /// </summary>
            public static readonly Steps<FcoCutOffFrequencyStep_4_0> Steps = new Steps<FcoCutOffFrequencyStep_4_0>(UnknownStepValue, new FcoCutOffFrequencyStep_4_0[] {
                _1500Hz, _1750Hz, _2000Hz, _2250Hz, _2500Hz, _2750Hz, _3000Hz, _3250Hz,
                _3500Hz, _3750Hz, _4000Hz, _4250Hz, _4500Hz, _4750Hz, _5000Hz, _5250Hz,
                _5500Hz, _5750Hz, _6000Hz
            });

            /// <summary>
            /// Private, so the static fields above are the only instances and no outside code can
            /// create another step of this type.
            /// </summary>
            private FcoCutOffFrequencyStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Resolves a raw id, e.g. (FcoCutOffFrequencyStep_4_0)8 to _3500Hz, through
            /// Steps.GetStepByID. The result for an id outside 0 to 18 is decided by Steps.
            /// </summary>
            public static explicit operator FcoCutOffFrequencyStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names are the constructor strings such as "3500Hz", which differ from
            /// field identifiers such as _3500Hz. The matching itself is done by
            /// Steps.GetStepByName.
            /// </summary>
            public static explicit operator FcoCutOffFrequencyStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Destination frequency choices where id n stands for 2250 + 250 × n Hz. For example, id 7
        /// gives 2250 + 1750 = 4000Hz, and the last id 23 gives 8000Hz. Because this range starts
        /// higher than the cut-off set, equal ids name different frequencies: 3000Hz is id 3 here
        /// but id 6 in the cut-off type.
        /// </summary>
        public sealed class FcoDestinationFrequencyStep_4_0 : Step
        {
            /// <summary>
            /// Carries id -1, outside the 0 to 23 range, with a name that identifies this class and
            /// setting rather than the cut-off one.
            /// </summary>
            public static readonly FcoDestinationFrequencyStep_4_0 UnknownStepValue = new FcoDestinationFrequencyStep_4_0(-1, "UnknownStepValue - FrequencyCompression 4.0 - FcoDestinationFrequency");

            public static readonly FcoDestinationFrequencyStep_4_0 _2250Hz = new FcoDestinationFrequencyStep_4_0(0, "2250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _2500Hz = new FcoDestinationFrequencyStep_4_0(1, "2500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _2750Hz = new FcoDestinationFrequencyStep_4_0(2, "2750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3000Hz = new FcoDestinationFrequencyStep_4_0(3, "3000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3250Hz = new FcoDestinationFrequencyStep_4_0(4, "3250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3500Hz = new FcoDestinationFrequencyStep_4_0(5, "3500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3750Hz = new FcoDestinationFrequencyStep_4_0(6, "3750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4000Hz = new FcoDestinationFrequencyStep_4_0(7, "4000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4250Hz = new FcoDestinationFrequencyStep_4_0(8, "4250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4500Hz = new FcoDestinationFrequencyStep_4_0(9, "4500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4750Hz = new FcoDestinationFrequencyStep_4_0(10, "4750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5000Hz = new FcoDestinationFrequencyStep_4_0(11, "5000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5250Hz = new FcoDestinationFrequencyStep_4_0(12, "5250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5500Hz = new FcoDestinationFrequencyStep_4_0(13, "5500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5750Hz = new FcoDestinationFrequencyStep_4_0(14, "5750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6000Hz = new FcoDestinationFrequencyStep_4_0(15, "6000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6250Hz = new FcoDestinationFrequencyStep_4_0(16, "6250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6500Hz = new FcoDestinationFrequencyStep_4_0(17, "6500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6750Hz = new FcoDestinationFrequencyStep_4_0(18, "6750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7000Hz = new FcoDestinationFrequencyStep_4_0(19, "7000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7250Hz = new FcoDestinationFrequencyStep_4_0(20, "7250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7500Hz = new FcoDestinationFrequencyStep_4_0(21, "7500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7750Hz = new FcoDestinationFrequencyStep_4_0(22, "7750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _8000Hz = new FcoDestinationFrequencyStep_4_0(23, "8000Hz");

            /// <summary>
            /// Declared after all 24 step fields for the same static initialization order reason as
            /// the cut-off table. Every new step must be listed here to be reachable through the
            /// conversions.
            /// </summary>
            public static readonly Steps<FcoDestinationFrequencyStep_4_0> Steps = new Steps<FcoDestinationFrequencyStep_4_0>(UnknownStepValue, new FcoDestinationFrequencyStep_4_0[] {
                _2250Hz, _2500Hz, _2750Hz, _3000Hz, _3250Hz, _3500Hz, _3750Hz, _4000Hz,
                _4250Hz, _4500Hz, _4750Hz, _5000Hz, _5250Hz, _5500Hz, _5750Hz, _6000Hz,
                _6250Hz, _6500Hz, _6750Hz, _7000Hz, _7250Hz, _7500Hz, _7750Hz, _8000Hz
            });

            /// <summary>
            /// The private constructor limits instances to the declared static fields.
            /// </summary>
            private FcoDestinationFrequencyStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Raw id to step via Steps.GetStepByID, e.g. 23 resolves to _8000Hz.
            /// </summary>
            public static explicit operator FcoDestinationFrequencyStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name to step via Steps.GetStepByName, using registered strings like "8000Hz".
            /// </summary>
            public static explicit operator FcoDestinationFrequencyStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
