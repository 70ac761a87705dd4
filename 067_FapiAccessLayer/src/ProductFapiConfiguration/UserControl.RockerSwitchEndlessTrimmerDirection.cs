using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>RockerSwitchEndlessTrimmerDirection</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class RockerSwitchEndlessTrimmerDirectionStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_6_0 UnknownStepValue = new RockerSwitchEndlessTrimmerDirectionStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - RockerSwitchEndlessTrimmerDirection");

            /// <summary>
            /// Step instance <c>Normal (0)</c>
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_6_0 Normal = new RockerSwitchEndlessTrimmerDirectionStep_6_0(0, "normal");
            /// <summary>
            /// Step instance <c>Inverted (1)</c>
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_6_0 Inverted = new RockerSwitchEndlessTrimmerDirectionStep_6_0(1, "inverted");

            /// <summary>
            /// Collection of all <c>UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<RockerSwitchEndlessTrimmerDirectionStep_6_0> Steps = new Steps<RockerSwitchEndlessTrimmerDirectionStep_6_0>(UnknownStepValue, new []{
                Normal, Inverted
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_6_0(int id)
            {
                // Only Normal (0) and Inverted (1) are in the Steps list. UnknownStepValue, with
                // ID -1, is handed to Steps separately. Steps must stay below the instances so
                // that static initialization has created them before the array is built.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_6_0(string name)
            {
                // The names stored are the lowercase "normal" and "inverted", not the capitalized
                // field names. A lookup with "Normal" is a different string from the one
                // registered.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private RockerSwitchEndlessTrimmerDirectionStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
