/*
 * Defines the audio input choices for the pinna microphone in signal routing 12.0, from None
 * through AudioIn4, using the same ids and names as the front microphone input. The instances are
 * gathered into a registry and reached through explicit conversions from an id or a name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class PinnaMicInputStep_12_0 : Step
        {
            public static readonly PinnaMicInputStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - PinnaMicInput");

            /// <summary>
            /// Id 0 means no input, so from AudioIn1 onward the id equals the input number.
            /// </summary>
            public static readonly PinnaMicInputStep_12_0 None = new (0, "None");

            public static readonly PinnaMicInputStep_12_0 AudioIn1 = new (1, "AudioIn1");

            public static readonly PinnaMicInputStep_12_0 AudioIn2 = new (2, "AudioIn2");

            public static readonly PinnaMicInputStep_12_0 AudioIn3 = new (3, "AudioIn3");

            public static readonly PinnaMicInputStep_12_0 AudioIn4 = new (4, "AudioIn4");


            /// <summary>
            /// Declared after all six instances, since earlier static fields would otherwise still
            /// be null here.
            /// </summary>
            public static readonly Steps<PinnaMicInputStep_12_0> Steps = new Steps<PinnaMicInputStep_12_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);



            private PinnaMicInputStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator PinnaMicInputStep_12_0(int id)
            {
                // For example, a cast of 2 asks the registry for id 2, the id of AudioIn2; this is
                // a different instance from the front microphone's AudioIn2.
                return Steps.GetStepByID(id);
            }

            public static explicit operator PinnaMicInputStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
