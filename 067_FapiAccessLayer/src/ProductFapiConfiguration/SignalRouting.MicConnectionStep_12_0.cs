/*
 * Defines the microphone connection choices for signal routing 12.0 (no microphone, front only,
 * rear only or both) as shared step instances. The instances are held in a registry and reached
 * through explicit conversions from an id or a name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class MicConnectionStep_12_0 : Step
        {
            public static readonly MicConnectionStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - MicConnection");

            /// <summary>
            /// Ids run 0 to 3 in the order NoMic, FrontOnly, RearOnly, Both; -1 is kept for the
            /// sentinel.
            /// </summary>
            public static readonly MicConnectionStep_12_0 NoMic = new (0, "NoMic");

            public static readonly MicConnectionStep_12_0 FrontOnly = new (1, "FrontOnly");

            public static readonly MicConnectionStep_12_0 RearOnly = new (2, "RearOnly");

            public static readonly MicConnectionStep_12_0 Both = new (3, "Both");


            /// <summary>
            /// Declared last among the static fields, so that every referenced instance already
            /// exists when it runs.
            /// </summary>
            public static readonly Steps<MicConnectionStep_12_0> Steps = new Steps<MicConnectionStep_12_0>(UnknownStepValue, NoMic, FrontOnly, RearOnly, Both);



            private MicConnectionStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator MicConnectionStep_12_0(int id)
            {
                // For example, a cast of 3 asks the registry for id 3, the id of Both.
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicConnectionStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
