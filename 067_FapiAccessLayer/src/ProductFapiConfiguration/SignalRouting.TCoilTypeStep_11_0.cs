/*
 * Builds the T-coil type choices for signal routing 11.0, passive with id 0 and active with id 1,
 * in a static constructor.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed partial class TCoilTypeStep_11_0 : Step
        {
            /// <summary>
            /// Each assignment inside the argument list stores a new instance in its field and also
            /// passes it to the registry, so the fields and Steps end up holding the same objects.
            /// </summary>
            static TCoilTypeStep_11_0()
            {
                Steps = new Steps<TCoilTypeStep_11_0>(
                    UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 11.0 - TCoilType"),
                    Passive = new (0, "Passive"),
                    Active = new (1, "Active"));
            }

            private TCoilTypeStep_11_0(int id, string name)
                : base(id, name)
            {
            }
        }
    }
}
