/*
 * Defines the audio input choices for the front microphone in signal routing 12.0, from None
 * through AudioIn4. These are shared step instances held in a registry, with explicit conversions
 * from an id or a name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class FrontMicInputStep_12_0 : Step
        {
            public static readonly FrontMicInputStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - FrontMicInput");

            /// <summary>
            /// Id 0 means no input, so for AudioIn1 to AudioIn4 the id equals the input number.
            /// </summary>
            public static readonly FrontMicInputStep_12_0 None = new (0, "None");

            public static readonly FrontMicInputStep_12_0 AudioIn1 = new (1, "AudioIn1");

            public static readonly FrontMicInputStep_12_0 AudioIn2 = new (2, "AudioIn2");

            public static readonly FrontMicInputStep_12_0 AudioIn3 = new (3, "AudioIn3");

            public static readonly FrontMicInputStep_12_0 AudioIn4 = new (4, "AudioIn4");


            /// <summary>
            /// Has to remain below the six instances it lists, because static fields initialise in
            /// declaration order.
            /// </summary>
            public static readonly Steps<FrontMicInputStep_12_0> Steps = new Steps<FrontMicInputStep_12_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);



            private FrontMicInputStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator FrontMicInputStep_12_0(int id)
            {
                // For example, a cast of 4 asks the registry for id 4, the id of AudioIn4.
                return Steps.GetStepByID(id);
            }

            public static explicit operator FrontMicInputStep_12_0(string name)
            {
                // Names are the strings given to the constructor, which here match the field names
                // exactly.
                return Steps.GetStepByName(name);
            }
        }
    }
}
