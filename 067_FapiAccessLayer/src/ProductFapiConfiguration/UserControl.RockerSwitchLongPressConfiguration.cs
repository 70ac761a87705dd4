using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>RockerSwitchLongPressConfiguration</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class RockerSwitchLongPressConfigurationStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 UnknownStepValue = new RockerSwitchLongPressConfigurationStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - RockerSwitchLongPressConfiguration");

            /// <summary>
            /// Step instance <c>Program (0)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 Program = new RockerSwitchLongPressConfigurationStep_6_0(0, "Program");
            /// <summary>
            /// Step instance <c>Volume (1)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 Volume = new RockerSwitchLongPressConfigurationStep_6_0(1, "Volume");
            /// <summary>
            /// Step instance <c>SoundBalance (2)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 SoundBalance = new RockerSwitchLongPressConfigurationStep_6_0(2, "SoundBalance");
            /// <summary>
            /// Step instance <c>Tinnitus_Volume (3)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 Tinnitus_Volume = new RockerSwitchLongPressConfigurationStep_6_0(3, "Tinnitus Volume");
            /// <summary>
            /// Step instance <c>TV_Stream (4)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 TV_Stream = new RockerSwitchLongPressConfigurationStep_6_0(4, "TV Stream");
            /// <summary>
            /// Step instance <c>Cros_Volume (5)</c>
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_6_0 Cros_Volume = new RockerSwitchLongPressConfigurationStep_6_0(5, "Cros Volume");

            /// <summary>
            /// Collection of all <c>UserControl.RockerSwitchLongPressConfigurationStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<RockerSwitchLongPressConfigurationStep_6_0> Steps = new Steps<RockerSwitchLongPressConfigurationStep_6_0>(UnknownStepValue, new []{
                Program, Volume, SoundBalance, Tinnitus_Volume, TV_Stream, Cros_Volume
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator RockerSwitchLongPressConfigurationStep_6_0(int id)
            {
                // IDs 0 to 5 map in order to Program, Volume, SoundBalance, Tinnitus_Volume,
                // TV_Stream and Cros_Volume. Any value added must also be listed in the Steps
                // array, which stays declared after all instances because of static initialization
                // order. The short press type uses the same IDs, but its instances are a separate
                // class and are not interchangeable with these.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator RockerSwitchLongPressConfigurationStep_6_0(string name)
            {
                // The stored names are the constructor strings. "Tinnitus Volume", "TV Stream" and
                // "Cros Volume" contain spaces where the field names have underscores, so the
                // field name and the lookup name differ for those three.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private RockerSwitchLongPressConfigurationStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
