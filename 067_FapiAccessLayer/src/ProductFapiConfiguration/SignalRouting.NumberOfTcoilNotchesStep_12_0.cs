/*
 * Defines how many T-coil notches are enabled in signal routing 12.0, from none up to all ten, as
 * shared step instances. Each id equals the number of notches it enables, and -1 is kept for a
 * sentinel. The instances are gathered into a registry that the explicit id and name conversions
 * resolve against.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class NumberOfTcoilNotchesStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, below the real counts 0 to 10.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - NumberOfTcoilNotches");

            /// <summary>
            /// Id 0 means no notch; each later id counts the notches from the first, ending at 10
            /// for all of them.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_12_0 No_notch = new (0, "no notch");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_notch_only = new (1, "first notch only");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_2_notches = new (2, "first 2 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_3_notches = new (3, "first 3 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_4_notches = new (4, "first 4 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_5_notches = new (5, "first 5 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_6_notches = new (6, "first 6 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_7_notches = new (7, "first 7 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_8_notches = new (8, "first 8 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 First_9_notches = new (9, "first 9 notches");

            public static readonly NumberOfTcoilNotchesStep_12_0 All_10_notches = new (10, "all 10 notches");


            /// <summary>
            /// Lists the sentinel and the eleven counts, and has to stay below them because static
            /// fields initialise in textual order.
            /// </summary>
            public static readonly Steps<NumberOfTcoilNotchesStep_12_0> Steps = new Steps<NumberOfTcoilNotchesStep_12_0>(UnknownStepValue, No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches);



            private NumberOfTcoilNotchesStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator NumberOfTcoilNotchesStep_12_0(int id)
            {
                // Because the id equals the notch count, casting 5 asks the registry for id 5, the
                // id of First_5_notches.
                return Steps.GetStepByID(id);
            }

            public static explicit operator NumberOfTcoilNotchesStep_12_0(string name)
            {
                // The registered names are lowercase phrases with spaces, such as "first 5
                // notches", not field names.
                return Steps.GetStepByName(name);
            }
        }
    }
}
