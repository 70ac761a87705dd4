/*
 * Enumerates the four biquad set choices for signal routing 12.0 as shared step instances, with a
 * sentinel, a registry and conversions from an id or a name back to an instance.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class BiquadSetConfigurationStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel step with id -1, outside the 0 to 3 range of real sets.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - BiquadSetConfiguration");

            /// <summary>
            /// Ids are zero-based while the names count from one, so id 0 is "set 1" and id 3 is
            /// "set 4".
            /// </summary>
            public static readonly BiquadSetConfigurationStep_12_0 Set_1 = new (0, "set 1");

            public static readonly BiquadSetConfigurationStep_12_0 Set_2 = new (1, "set 2");

            public static readonly BiquadSetConfigurationStep_12_0 Set_3 = new (2, "set 3");

            public static readonly BiquadSetConfigurationStep_12_0 Set_4 = new (3, "set 4");


            /// <summary>
            /// Has to stay below the four sets and the sentinel, because static fields initialise
            /// in textual order.
            /// </summary>
            public static readonly Steps<BiquadSetConfigurationStep_12_0> Steps = new Steps<BiquadSetConfigurationStep_12_0>(UnknownStepValue, Set_1, Set_2, Set_3, Set_4);



            private BiquadSetConfigurationStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// For example, a cast of 2 asks the registry for id 2, which belongs to Set_3 and not
            /// Set_2.
            /// </summary>
            public static explicit operator BiquadSetConfigurationStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator BiquadSetConfigurationStep_12_0(string name)
            {
                // The registered names are lowercase with a space, such as "set 1", unlike field
                // names such as Set_1.
                return Steps.GetStepByName(name);
            }
        }
    }
}
