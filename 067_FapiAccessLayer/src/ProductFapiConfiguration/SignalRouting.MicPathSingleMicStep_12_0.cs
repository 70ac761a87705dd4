/*
 * Defines the two microphone path choices for single-microphone use in signal routing 12.0, front
 * with id 0 and rear with id 1. It has a sentinel, a registry and conversions from an id or a
 * name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class MicPathSingleMicStep_12_0 : Step
        {
            public static readonly MicPathSingleMicStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - MicPathSingleMic");

            /// <summary>
            /// The registered names are lowercase, "front" and "rear", unlike the capitalised names
            /// in MicPrimaryStep_12_0.
            /// </summary>
            public static readonly MicPathSingleMicStep_12_0 Front = new (0, "front");

            public static readonly MicPathSingleMicStep_12_0 Rear = new (1, "rear");


            /// <summary>
            /// Has to follow the three instances, because static initialisers run in textual order.
            /// </summary>
            public static readonly Steps<MicPathSingleMicStep_12_0> Steps = new Steps<MicPathSingleMicStep_12_0>(UnknownStepValue, Front, Rear);



            private MicPathSingleMicStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator MicPathSingleMicStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicPathSingleMicStep_12_0(string name)
            {
                // A name lookup for this type takes "rear", not "Rear" or the field name.
                return Steps.GetStepByName(name);
            }
        }
    }
}
