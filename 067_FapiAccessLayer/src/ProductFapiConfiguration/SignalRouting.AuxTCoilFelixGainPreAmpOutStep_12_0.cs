/*
 * Lists the gain steps for the aux T-coil pre-amp output in signal routing 12.0, pairing ids 0 to
 * 10 with decibel names and keeping a sentinel at -1. The static instances are gathered into the
 * Steps registry, and the explicit conversions resolve an id or a name through it. The ids and
 * names match the active variant, but the two types are distinct and their instances do not
 * convert into each other.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class AuxTCoilFelixGainPreAmpOutStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel step with id -1, kept apart from the real ids 0 to 10.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - AuxTCoilFelixGainPreAmpOut");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _0dB = new (0, "0dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _3_3dB = new (1, "3.3dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _6dB = new (2, "6dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _9_7dB = new (3, "9.7dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _10_5dB = new (4, "10.5dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _12_6dB = new (5, "12.6dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _14_1dB = new (6, "14.1dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _15_7dB = new (7, "15.7dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _17_1dB = new (8, "17.1dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _18_6dB = new (9, "18.6dB");

            public static readonly AuxTCoilFelixGainPreAmpOutStep_12_0 _20dB = new (10, "20dB");


            /// <summary>
            /// This registry has to be declared after the steps it lists, because static
            /// initialisers run top to bottom and earlier references would still be null.
            /// </summary>
            public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_12_0> Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_12_0>(UnknownStepValue, _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB);



            /// <summary>
            /// Private constructor, so the declared fields are the only instances that can exist.
            /// </summary>
            private AuxTCoilFelixGainPreAmpOutStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_12_0(int id)
            {
                // For example, id 10 is the id given to _20dB, the highest step.
                return Steps.GetStepByID(id);
            }

            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_12_0(string name)
            {
                // Names are matched against display strings such as "12.6dB", not field names.
                return Steps.GetStepByName(name);
            }
        }
    }
}
