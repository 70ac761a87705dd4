using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>RockerSwitchShortPressConfiguration</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class RockerSwitchShortPressConfigurationStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 UnknownStepValue = new RockerSwitchShortPressConfigurationStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - RockerSwitchShortPressConfiguration");

            /// <summary>
            /// Step instance <c>Program (0)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 Program = new RockerSwitchShortPressConfigurationStep_6_0(0, "Program");
            /// <summary>
            /// Step instance <c>Volume (1)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 Volume = new RockerSwitchShortPressConfigurationStep_6_0(1, "Volume");
            /// <summary>
            /// Step instance <c>SoundBalance (2)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 SoundBalance = new RockerSwitchShortPressConfigurationStep_6_0(2, "SoundBalance");
            /// <summary>
            /// Step instance <c>Tinnitus_Volume (3)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 Tinnitus_Volume = new RockerSwitchShortPressConfigurationStep_6_0(3, "Tinnitus Volume");
            /// <summary>
            /// Step instance <c>TV_Stream (4)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 TV_Stream = new RockerSwitchShortPressConfigurationStep_6_0(4, "TV Stream");
            /// <summary>
            /// Step instance <c>Cros_Volume (5)</c>
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_6_0 Cros_Volume = new RockerSwitchShortPressConfigurationStep_6_0(5, "Cros Volume");

            /// <summary>
            /// Collection of all <c>UserControl.RockerSwitchShortPressConfigurationStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<RockerSwitchShortPressConfigurationStep_6_0> Steps = new Steps<RockerSwitchShortPressConfigurationStep_6_0>(UnknownStepValue, new []{
                Program, Volume, SoundBalance, Tinnitus_Volume, TV_Stream, Cros_Volume
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator RockerSwitchShortPressConfigurationStep_6_0(int id)
            {
                // This list has the same six IDs (0 to 5) and names as the long press type, but
                // the classes are distinct. Casting an int here always produces a short press
                // instance. Steps must stay declared below the instances so static initialization
                // fills it with created objects.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator RockerSwitchShortPressConfigurationStep_6_0(string name)
            {
                // Names contain spaces where the field names use underscores. For example,
                // Tinnitus_Volume is registered as "Tinnitus Volume" and Cros_Volume as "Cros
                // Volume".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private RockerSwitchShortPressConfigurationStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
