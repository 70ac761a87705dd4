/*
 * Defines the output mode choice for signal routing 12.0, second order with id 0 and third order
 * with id 1, as shared step instances. These are held in a registry with explicit conversions from
 * an id or a name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed class OutputModeSelectionStep_12_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, kept apart from the two real modes.
            /// </summary>
            public static readonly OutputModeSelectionStep_12_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 12.0 - OutputModeSelection");

            public static readonly OutputModeSelectionStep_12_0 SecondOrder = new (0, "SecondOrder");

            public static readonly OutputModeSelectionStep_12_0 ThirdOrder = new (1, "ThirdOrder");


            /// <summary>
            /// Has to follow the three instances, because static initialisers run in declaration
            /// order.
            /// </summary>
            public static readonly Steps<OutputModeSelectionStep_12_0> Steps = new Steps<OutputModeSelectionStep_12_0>(UnknownStepValue, SecondOrder, ThirdOrder);



            private OutputModeSelectionStep_12_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator OutputModeSelectionStep_12_0(int id)
            {
                // For example, a cast of 1 asks the registry for id 1, the id of ThirdOrder.
                return Steps.GetStepByID(id);
            }

            public static explicit operator OutputModeSelectionStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
