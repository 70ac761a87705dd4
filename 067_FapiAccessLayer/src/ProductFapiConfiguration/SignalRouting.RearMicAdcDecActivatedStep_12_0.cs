/*
 * Defines which source feeds the rear microphone ADC decimator path in signal routing 12.0 as
 * sixteen shared step instances plus a sentinel. The choices are no connection, six audio inputs,
 * the T-coil output, two obr inputs and six reserved entries. The instances are gathered into the
 * Steps registry, and the explicit conversions resolve a raw id or a name through it.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class RearMicAdcDecActivatedStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the real range of 0 to 15.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - RearMicAdcDecActivated");

            /// <summary>
            /// The registered name contains a space, "No connection", so a name lookup has to use
            /// that form rather than the field name.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_12_0 No_connection = new (0, "No connection");

            /// <summary>
            /// Audio inputs take ids 1 to 6, so the id equals the input number; their names are
            /// lowercase, such as "aud_in1".
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in1 = new (1, "aud_in1");

            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in2 = new (2, "aud_in2");

            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in3 = new (3, "aud_in3");

            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in4 = new (4, "aud_in4");

            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in5 = new (5, "aud_in5");

            public static readonly RearMicAdcDecActivatedStep_12_0 Aud_in6 = new (6, "aud_in6");

            /// <summary>
            /// Follows the six audio inputs at id 7, and the two obr inputs follow at ids 8 and 9.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_12_0 Tcoil_output = new (7, "Tcoil_output");

            public static readonly RearMicAdcDecActivatedStep_12_0 Obr_in1 = new (8, "obr_in1");

            public static readonly RearMicAdcDecActivatedStep_12_0 Obr_in2 = new (9, "obr_in2");

            /// <summary>
            /// Ids 10 to 15 are placeholders named "reserved1" to "reserved6", so every integer
            /// from 0 to 15 has a registered step.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved1 = new (10, "reserved1");

            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved2 = new (11, "reserved2");

            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved3 = new (12, "reserved3");

            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved4 = new (13, "reserved4");

            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved5 = new (14, "reserved5");

            public static readonly RearMicAdcDecActivatedStep_12_0 Reserved6 = new (15, "reserved6");


            /// <summary>
            /// Lists the sentinel and all sixteen real steps, and has to stay below every one of
            /// them because static fields initialise in textual order.
            /// </summary>
            public static readonly Steps<RearMicAdcDecActivatedStep_12_0> Steps = new Steps<RearMicAdcDecActivatedStep_12_0>(UnknownStepValue, No_connection, Aud_in1, Aud_in2, Aud_in3, Aud_in4, Aud_in5, Aud_in6, Tcoil_output, Obr_in1, Obr_in2, Reserved1, Reserved2, Reserved3, Reserved4, Reserved5, Reserved6);



            private RearMicAdcDecActivatedStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator RearMicAdcDecActivatedStep_12_0(int id)
            {
                // For example, a cast of 7 asks the registry for id 7, the id of Tcoil_output, and
                // a cast of 12 asks for Reserved3.
                return Steps.GetStepByID(id);
            }

            public static explicit operator RearMicAdcDecActivatedStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
