/*
 * Defines the fixed set of gain steps for the active aux T-coil pre-amp output in signal routing
 * 12.0, each pairing an integer id with a decibel display name. Every instance is created once as
 * a static field and gathered into the Steps registry. The two explicit conversions map a raw id
 * or a name back to one of those shared instances through that registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, below the 0 to 10 range used by the real gain steps; its name
            /// records the service and version.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - ActiveAuxTCoilFelixGainPreAmpOut");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _0dB = new (0, "0dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _3_3dB = new (1, "3.3dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _6dB = new (2, "6dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _9_7dB = new (3, "9.7dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _10_5dB = new (4, "10.5dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _12_6dB = new (5, "12.6dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _14_1dB = new (6, "14.1dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _15_7dB = new (7, "15.7dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _17_1dB = new (8, "17.1dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _18_6dB = new (9, "18.6dB");

            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_12_0 _20dB = new (10, "20dB");


            /// <summary>
            /// Static readonly fields initialise in textual order, so this registry has to stay
            /// below every step it lists; placed above them it would be handed null references.
            /// </summary>
            public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_12_0> Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_12_0>(UnknownStepValue, _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB);



            /// <summary>
            /// Private, so the registry can only ever hold the instances declared in this class.
            /// </summary>
            private ActiveAuxTCoilFelixGainPreAmpOutStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// For example, (ActiveAuxTCoilFelixGainPreAmpOutStep_12_0)3 asks the registry for id
            /// 3, the id given to _9_7dB.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names are the constructor strings such as "9.7dB", not field names
            /// such as _9_7dB.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
