using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>UserConfigurationPin3</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class UserConfigurationPin3Step_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 UnknownStepValue = new UserConfigurationPin3Step_6_0(-1, "UnknownStepValue - UserControl 6.0 - UserConfigurationPin3");

            /// <summary>
            /// Step instance <c>Not_Connected (0)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 Not_Connected = new UserConfigurationPin3Step_6_0(0, "Not Connected");
            /// <summary>
            /// Step instance <c>Push_Button (1)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 Push_Button = new UserConfigurationPin3Step_6_0(1, "Push Button");
            /// <summary>
            /// Step instance <c>Rocker_Switch (2)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 Rocker_Switch = new UserConfigurationPin3Step_6_0(2, "Rocker Switch");
            /// <summary>
            /// Step instance <c>Endless_Trimmer (3)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 Endless_Trimmer = new UserConfigurationPin3Step_6_0(3, "Endless Trimmer");
            /// <summary>
            /// Step instance <c>ActivateAuthChip (4)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 ActivateAuthChip = new UserConfigurationPin3Step_6_0(4, "ActivateAuthChip");
            /// <summary>
            /// Step instance <c>MOS_wakeup (5)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 MOS_wakeup = new UserConfigurationPin3Step_6_0(5, "MOS wakeup");
            /// <summary>
            /// Step instance <c>Protection_Circuit (6)</c>
            /// </summary>
            public static readonly UserConfigurationPin3Step_6_0 Protection_Circuit = new UserConfigurationPin3Step_6_0(6, "Protection Circuit");

            /// <summary>
            /// Collection of all <c>UserControl.UserConfigurationPin3Step_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<UserConfigurationPin3Step_6_0> Steps = new Steps<UserConfigurationPin3Step_6_0>(UnknownStepValue, new []{
                Not_Connected, Push_Button, Rocker_Switch, Endless_Trimmer, ActivateAuthChip, MOS_wakeup, Protection_Circuit
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator UserConfigurationPin3Step_6_0(int id)
            {
                // The value list is identical to the other three pin types (IDs 0 to 6), but Pin3
                // has its own class and its own Steps collection. A value added here and not to
                // the Steps array cannot be reached by this cast. Steps must stay declared below
                // every instance.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator UserConfigurationPin3Step_6_0(string name)
            {
                // The registered names are the constructor strings with spaces. For example,
                // Rocker_Switch is registered as "Rocker Switch" and Endless_Trimmer as "Endless
                // Trimmer".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private UserConfigurationPin3Step_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
