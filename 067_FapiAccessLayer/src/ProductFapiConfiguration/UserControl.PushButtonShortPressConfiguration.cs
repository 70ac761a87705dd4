using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>PushButtonShortPressConfiguration</c> with version <c>6.0</c>.
        /// </summary>
	    public sealed class PushButtonShortPressConfigurationStep_6_0 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 UnknownStepValue = new PushButtonShortPressConfigurationStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - PushButtonShortPressConfiguration");

            /// <summary>
            /// Step instance <c>Program_Up (0)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Program_Up = new PushButtonShortPressConfigurationStep_6_0(0, "Program Up");
            /// <summary>
            /// Step instance <c>Program_Down (1)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Program_Down = new PushButtonShortPressConfigurationStep_6_0(1, "Program Down");
            /// <summary>
            /// Step instance <c>Volume_Up (2)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Volume_Up = new PushButtonShortPressConfigurationStep_6_0(2, "Volume Up");
            /// <summary>
            /// Step instance <c>Volume_Down (3)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Volume_Down = new PushButtonShortPressConfigurationStep_6_0(3, "Volume Down");
            /// <summary>
            /// Step instance <c>SoundBalance_Up (4)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 SoundBalance_Up = new PushButtonShortPressConfigurationStep_6_0(4, "SoundBalance Up");
            /// <summary>
            /// Step instance <c>SoundBalance_Down (5)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 SoundBalance_Down = new PushButtonShortPressConfigurationStep_6_0(5, "SoundBalance Down");
            /// <summary>
            /// Step instance <c>Tinnitus_Volume_Up (6)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Tinnitus_Volume_Up = new PushButtonShortPressConfigurationStep_6_0(6, "Tinnitus Volume Up");
            /// <summary>
            /// Step instance <c>Tinnitus_Volume_Down (7)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 Tinnitus_Volume_Down = new PushButtonShortPressConfigurationStep_6_0(7, "Tinnitus Volume Down");
            /// <summary>
            /// Step instance <c>TV_Stream (8)</c>
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_6_0 TV_Stream = new PushButtonShortPressConfigurationStep_6_0(8, "TV Stream");

            /// <summary>
            /// Collection of all <c>UserControl.PushButtonShortPressConfigurationStep_6_0</c> Step's.
            /// </summary>
            public static readonly Steps<PushButtonShortPressConfigurationStep_6_0> Steps = new Steps<PushButtonShortPressConfigurationStep_6_0>(UnknownStepValue, new []{
                Program_Up, Program_Down, Volume_Up, Volume_Down, SoundBalance_Up, SoundBalance_Down, Tinnitus_Volume_Up, Tinnitus_Volume_Down, TV_Stream
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator PushButtonShortPressConfigurationStep_6_0(int id)
            {
                // IDs run without gaps from 0 (Program_Up) to 8 (TV_Stream), in the same order as
                // the Steps array. A new value should take the next free ID and be added to that
                // array, or this cast will not find it. Steps must stay declared below every
                // instance, because static fields are set in textual order and any instance
                // declared later would still be null when the collection is built.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator PushButtonShortPressConfigurationStep_6_0(string name)
            {
                // The registered names are the display strings passed to the constructor, with
                // spaces. For example, Program_Up is registered as "Program Up" and
                // Tinnitus_Volume_Down as "Tinnitus Volume Down". Passing a field name such as
                // "Program_Up" is therefore a different string from the one registered.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private PushButtonShortPressConfigurationStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
