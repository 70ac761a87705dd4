using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>ConfigurableUserControlSelection</c> with version <c>6.1</c>.
        /// </summary>
	    public sealed class ConfigurableUserControlSelectionStep_6_1 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_6_1 UnknownStepValue = new ConfigurableUserControlSelectionStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - ConfigurableUserControlSelection");

            /// <summary>
            /// Step instance <c>NoConfigurableUserControl (0)</c>
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_6_1 NoConfigurableUserControl = new ConfigurableUserControlSelectionStep_6_1(0, "NoConfigurableUserControl");
            /// <summary>
            /// Step instance <c>RockerSwitch (1)</c>
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_6_1 RockerSwitch = new ConfigurableUserControlSelectionStep_6_1(1, "RockerSwitch");
            /// <summary>
            /// Step instance <c>PushButton (2)</c>
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_6_1 PushButton = new ConfigurableUserControlSelectionStep_6_1(2, "PushButton");

            /// <summary>
            /// Collection of all <c>UserControl.ConfigurableUserControlSelectionStep_6_1</c> Step's.
            /// </summary>
            public static readonly Steps<ConfigurableUserControlSelectionStep_6_1> Steps = new Steps<ConfigurableUserControlSelectionStep_6_1>(UnknownStepValue, new []{
                NoConfigurableUserControl, RockerSwitch, PushButton
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator ConfigurableUserControlSelectionStep_6_1(int id)
            {
                // This is a version 6.1 type. The IDs place RockerSwitch at 1 and PushButton at 2,
                // which is a different order from the pin types, where Push_Button is 1 and
                // Rocker_Switch is 2. The raw numbers therefore cannot be copied between these
                // types. Steps must follow the instances in the file.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator ConfigurableUserControlSelectionStep_6_1(string name)
            {
                // The registered names are spelled exactly like the field names, with no spaces,
                // for example "RockerSwitch" and "PushButton". This differs from the spaced names
                // in the pin types.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private ConfigurableUserControlSelectionStep_6_1(int id, string name) : base(id, name)
            {
            }
        }
    }
}
