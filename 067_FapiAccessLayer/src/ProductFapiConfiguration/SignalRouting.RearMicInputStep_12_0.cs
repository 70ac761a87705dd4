/*
 * Declares the rear microphone input choices for signal routing 12.0, None through AudioIn4,
 * together with their registry and the id and name conversions.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed partial class RearMicInputStep_12_0 : Step
        {
            /// <summary>
            /// These readonly fields have no initialiser here, so each stays null until a static
            /// constructor of this partial type assigns it.
            /// </summary>
            public static readonly RearMicInputStep_12_0 UnknownStepValue;

            public static readonly RearMicInputStep_12_0 None;

            public static readonly RearMicInputStep_12_0 AudioIn1;

            public static readonly RearMicInputStep_12_0 AudioIn2;

            public static readonly RearMicInputStep_12_0 AudioIn3;

            public static readonly RearMicInputStep_12_0 AudioIn4;


            /// <summary>
            /// Both conversions read this field, so they rely on it already being assigned by the
            /// type's static constructor.
            /// </summary>
            public static readonly Steps<RearMicInputStep_12_0> Steps;



            public static explicit operator RearMicInputStep_12_0(int id)
            {
                // For example, a cast of 3 asks the registry for id 3, whichever instance was
                // registered with that id.
                return Steps.GetStepByID(id);
            }

            public static explicit operator RearMicInputStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
