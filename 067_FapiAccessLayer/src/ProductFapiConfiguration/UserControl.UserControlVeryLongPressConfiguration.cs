using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>UserControlVeryLongPressConfiguration</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class UserControlVeryLongPressConfigurationStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_6_0 UnknownStepValue = new UserControlVeryLongPressConfigurationStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - UserControlVeryLongPressConfiguration");

            /// <summary>
            /// Step instance <c>No_Action (0)</c>
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_6_0 No_Action = new UserControlVeryLongPressConfigurationStep_6_0(0, "No Action");
            /// <summary>
            /// Step instance <c>Standby (1)</c>
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_6_0 Standby = new UserControlVeryLongPressConfigurationStep_6_0(1, "Standby");
            /// <summary>
            /// Step instance <c>Flight_Mode (2)</c>
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_6_0 Flight_Mode = new UserControlVeryLongPressConfigurationStep_6_0(2, "Flight Mode");
            /// <summary>
            /// Step instance <c>Power_Supply_Off (3)</c>
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_6_0 Power_Supply_Off = new UserControlVeryLongPressConfigurationStep_6_0(3, "Power Supply Off");

            /// <summary>
            /// Collection of all <c>UserControl.UserControlVeryLongPressConfigurationStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<UserControlVeryLongPressConfigurationStep_6_0> Steps = new Steps<UserControlVeryLongPressConfigurationStep_6_0>(UnknownStepValue, new []{
                No_Action, Standby, Flight_Mode, Power_Supply_Off
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator UserControlVeryLongPressConfigurationStep_6_0(int id)
            {
                // IDs run from 0 (No_Action) to 3 (Power_Supply_Off), with Standby as 1 and
                // Flight_Mode as 2. A new action needs the next free ID and an entry in the Steps
                // array. Steps is declared after the instances so that static initialization has
                // already created them.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator UserControlVeryLongPressConfigurationStep_6_0(string name)
            {
                // The stored names are the constructor strings with spaces, such as "No Action",
                // "Flight Mode" and "Power Supply Off", not the underscored field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private UserControlVeryLongPressConfigurationStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
