using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>UserConfigurationPin1</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class UserConfigurationPin1Step_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 UnknownStepValue = new UserConfigurationPin1Step_6_0(-1, "UnknownStepValue - UserControl 6.0 - UserConfigurationPin1");

            /// <summary>
            /// Step instance <c>Not_Connected (0)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 Not_Connected = new UserConfigurationPin1Step_6_0(0, "Not Connected");
            /// <summary>
            /// Step instance <c>Push_Button (1)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 Push_Button = new UserConfigurationPin1Step_6_0(1, "Push Button");
            /// <summary>
            /// Step instance <c>Rocker_Switch (2)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 Rocker_Switch = new UserConfigurationPin1Step_6_0(2, "Rocker Switch");
            /// <summary>
            /// Step instance <c>Endless_Trimmer (3)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 Endless_Trimmer = new UserConfigurationPin1Step_6_0(3, "Endless Trimmer");
            /// <summary>
            /// Step instance <c>ActivateAuthChip (4)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 ActivateAuthChip = new UserConfigurationPin1Step_6_0(4, "ActivateAuthChip");
            /// <summary>
            /// Step instance <c>MOS_wakeup (5)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 MOS_wakeup = new UserConfigurationPin1Step_6_0(5, "MOS wakeup");
            /// <summary>
            /// Step instance <c>Protection_Circuit (6)</c>
            /// </summary>
            public static readonly UserConfigurationPin1Step_6_0 Protection_Circuit = new UserConfigurationPin1Step_6_0(6, "Protection Circuit");

            /// <summary>
            /// Collection of all <c>UserControl.UserConfigurationPin1Step_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_6_0> Steps = new Steps<UserConfigurationPin1Step_6_0>(UnknownStepValue, new []{
                Not_Connected, Push_Button, Rocker_Switch, Endless_Trimmer, ActivateAuthChip, MOS_wakeup, Protection_Circuit
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator UserConfigurationPin1Step_6_0(int id)
            {
                // IDs run from 0 (Not_Connected) to 6 (Protection_Circuit). The three other pin
                // types repeat the same IDs and names, so a change to the value list here should
                // be carried to Pin2, Pin3 and Pin4 as well. Steps must remain below all instances
                // because of textual static initialization order.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator UserConfigurationPin1Step_6_0(string name)
            {
                // The registered names come from the constructor strings. For example, MOS_wakeup
                // is registered as "MOS wakeup" with a space, while ActivateAuthChip keeps the
                // same spelling as its field name.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private UserConfigurationPin1Step_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
