/*
 * Defines the primary microphone choice for signal routing 12.0, front with id 0 and rear with id
 * 1, as shared step instances. These are held in a registry and reached through explicit
 * conversions from an id or a name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class MicPrimaryStep_12_0 : Step
        {
            public static readonly MicPrimaryStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - MicPrimary");

            /// <summary>
            /// Names here are capitalised, "Front" and "Rear", unlike the lowercase names in
            /// MicPathSingleMicStep_12_0.
            /// </summary>
            public static readonly MicPrimaryStep_12_0 Front = new (0, "Front");

            public static readonly MicPrimaryStep_12_0 Rear = new (1, "Rear");


            /// <summary>
            /// Declared after the instances it lists, because static fields initialise top to
            /// bottom.
            /// </summary>
            public static readonly Steps<MicPrimaryStep_12_0> Steps = new Steps<MicPrimaryStep_12_0>(UnknownStepValue, Front, Rear);



            private MicPrimaryStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator MicPrimaryStep_12_0(int id)
            {
                // For example, a cast of 1 asks the registry for id 1, the id of Rear.
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicPrimaryStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
