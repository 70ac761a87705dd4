using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>PushbuttonPcbConnectionStyle</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class PushbuttonPcbConnectionStyleStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly PushbuttonPcbConnectionStyleStep_6_0 UnknownStepValue = new PushbuttonPcbConnectionStyleStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - PushbuttonPcbConnectionStyle");

            /// <summary>
            /// Step instance <c>Normal (0)</c>
            /// </summary>
            public static readonly PushbuttonPcbConnectionStyleStep_6_0 Normal = new PushbuttonPcbConnectionStyleStep_6_0(0, "normal");
            /// <summary>
            /// Step instance <c>Inverted (1)</c>
            /// </summary>
            public static readonly PushbuttonPcbConnectionStyleStep_6_0 Inverted = new PushbuttonPcbConnectionStyleStep_6_0(1, "inverted");

            /// <summary>
            /// Collection of all <c>UserControl.PushbuttonPcbConnectionStyleStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<PushbuttonPcbConnectionStyleStep_6_0> Steps = new Steps<PushbuttonPcbConnectionStyleStep_6_0>(UnknownStepValue, new []{
                Normal, Inverted
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator PushbuttonPcbConnectionStyleStep_6_0(int id)
            {
                // The lookup only sees the instances passed into Steps, which are Normal (0) and
                // Inverted (1). UnknownStepValue (-1) is passed separately from that list. Steps
                // is declared after the instances on purpose: C# runs static initializers in
                // textual order, so moving it above them would fill the collection with nulls.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator PushbuttonPcbConnectionStyleStep_6_0(string name)
            {
                // The names registered here are the lowercase strings "normal" and "inverted"
                // given to the constructor, not the field names Normal and Inverted. A lookup has
                // to match those strings.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private PushbuttonPcbConnectionStyleStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
