using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>CallControlAccessMode</c> with version <c>6.1</c>.
        /// </summary>
	    public sealed class CallControlAccessModeStep_6_1 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly CallControlAccessModeStep_6_1 UnknownStepValue = new CallControlAccessModeStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - CallControlAccessMode");

            /// <summary>
            /// Step instance <c>None (0)</c>
            /// </summary>
            public static readonly CallControlAccessModeStep_6_1 None = new CallControlAccessModeStep_6_1(0, "None");
            /// <summary>
            /// Step instance <c>Mechanical (1)</c>
            /// </summary>
            public static readonly CallControlAccessModeStep_6_1 Mechanical = new CallControlAccessModeStep_6_1(1, "Mechanical");
            /// <summary>
            /// Step instance <c>Tapping (2)</c>
            /// </summary>
            public static readonly CallControlAccessModeStep_6_1 Tapping = new CallControlAccessModeStep_6_1(2, "Tapping");

            /// <summary>
            /// Collection of all <c>UserControl.CallControlAccessModeStep_6_1</c> Step's.
            /// </summary>
            public static readonly Steps<CallControlAccessModeStep_6_1> Steps = new Steps<CallControlAccessModeStep_6_1>(UnknownStepValue, new []{
                None, Mechanical, Tapping
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator CallControlAccessModeStep_6_1(int id)
            {
                // Unlike most types here, this one is version 6.1, and its unknown marker text
                // says 6.1 to match. IDs are None (0), Mechanical (1) and Tapping (2). Steps stays
                // below the instances because of textual static initialization order.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator CallControlAccessModeStep_6_1(string name)
            {
                // Here the registered names are spelled exactly like the field names ("None",
                // "Mechanical", "Tapping"), so a field name used as a lookup string is the same
                // string that was registered.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private CallControlAccessModeStep_6_1(int id, string name) : base(id, name)
            {
            }
        }
    }
}
