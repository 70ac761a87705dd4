using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Fapi data type <c>GpioPinConfiguration</c> with version <c>6.1</c>.
        /// </summary>
	    public sealed class GpioPinConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Step instance <c>UnknownStepValue</c>
            ///  <br/> Value can be received from a device, but it is not defined in the sat/fapi definition.
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 UnknownStepValue = new GpioPinConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - GpioPinConfiguration");

            /// <summary>
            /// Step instance <c>NoGpioPinAssigned (0)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 NoGpioPinAssigned = new GpioPinConfigurationStep_6_1(0, "NoGpioPinAssigned");
            /// <summary>
            /// Step instance <c>AssignGpioPin_01 (1)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_01 = new GpioPinConfigurationStep_6_1(1, "AssignGpioPin_01");
            /// <summary>
            /// Step instance <c>AssignGpioPin_02 (2)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_02 = new GpioPinConfigurationStep_6_1(2, "AssignGpioPin_02");
            /// <summary>
            /// Step instance <c>AssignGpioPin_03 (3)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_03 = new GpioPinConfigurationStep_6_1(3, "AssignGpioPin_03");
            /// <summary>
            /// Step instance <c>AssignGpioPin_04 (4)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_04 = new GpioPinConfigurationStep_6_1(4, "AssignGpioPin_04");
            /// <summary>
            /// Step instance <c>AssignGpioPin_05 (5)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_05 = new GpioPinConfigurationStep_6_1(5, "AssignGpioPin_05");
            /// <summary>
            /// Step instance <c>AssignGpioPin_06 (6)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_06 = new GpioPinConfigurationStep_6_1(6, "AssignGpioPin_06");
            /// <summary>
            /// Step instance <c>AssignGpioPin_07 (7)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_07 = new GpioPinConfigurationStep_6_1(7, "AssignGpioPin_07");
            /// <summary>
            /// Step instance <c>AssignGpioPin_08 (8)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_08 = new GpioPinConfigurationStep_6_1(8, "AssignGpioPin_08");
            /// <summary>
            /// Step instance <c>AssignGpioPin_09 (9)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_09 = new GpioPinConfigurationStep_6_1(9, "AssignGpioPin_09");
            /// <summary>
            /// Step instance <c>AssignGpioPin_10 (10)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_10 = new GpioPinConfigurationStep_6_1(10, "AssignGpioPin_10");
            /// <summary>
            /// Step instance <c>AssignGpioPin_11 (11)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_11 = new GpioPinConfigurationStep_6_1(11, "AssignGpioPin_11");
            /// <summary>
            /// Step instance <c>AssignGpioPin_12 (12)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_12 = new GpioPinConfigurationStep_6_1(12, "AssignGpioPin_12");
            /// <summary>
            /// Step instance <c>AssignGpioPin_13 (13)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_13 = new GpioPinConfigurationStep_6_1(13, "AssignGpioPin_13");
            /// <summary>
            /// Step instance <c>AssignGpioPin_14 (14)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_14 = new GpioPinConfigurationStep_6_1(14, "AssignGpioPin_14");
            /// <summary>
            /// Step instance <c>AssignGpioPin_15 (15)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_15 = new GpioPinConfigurationStep_6_1(15, "AssignGpioPin_15");
            /// <summary>
            /// Step instance <c>AssignGpioPin_16 (16)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_16 = new GpioPinConfigurationStep_6_1(16, "AssignGpioPin_16");
            /// <summary>
            /// Step instance <c>AssignGpioPin_17 (17)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_17 = new GpioPinConfigurationStep_6_1(17, "AssignGpioPin_17");
            /// <summary>
            /// Step instance <c>AssignGpioPin_18 (18)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_18 = new GpioPinConfigurationStep_6_1(18, "AssignGpioPin_18");
            /// <summary>
            /// Step instance <c>AssignGpioPin_19 (19)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_19 = new GpioPinConfigurationStep_6_1(19, "AssignGpioPin_19");
            /// <summary>
            /// Step instance <c>AssignGpioPin_20 (20)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_20 = new GpioPinConfigurationStep_6_1(20, "AssignGpioPin_20");
            /// <summary>
            /// Step instance <c>AssignGpioPin_21 (21)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_21 = new GpioPinConfigurationStep_6_1(21, "AssignGpioPin_21");
            /// <summary>
            /// Step instance <c>AssignGpioPin_22 (22)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_22 = new GpioPinConfigurationStep_6_1(22, "AssignGpioPin_22");
            /// <summary>
            /// Step instance <c>AssignGpioPin_23 (23)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_23 = new GpioPinConfigurationStep_6_1(23, "AssignGpioPin_23");
            /// <summary>
            /// Step instance <c>AssignGpioPin_24 (24)</c>
            /// </summary>
            public static readonly GpioPinConfigurationStep_6_1 AssignGpioPin_24 = new GpioPinConfigurationStep_6_1(24, "AssignGpioPin_24");

            /// <summary>
            /// Collection of all <c>UserControl.GpioPinConfigurationStep_6_1</c> Step's.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_6_1> Steps = new Steps<GpioPinConfigurationStep_6_1>(UnknownStepValue, new []{
                NoGpioPinAssigned, AssignGpioPin_01, AssignGpioPin_02, AssignGpioPin_03, AssignGpioPin_04, AssignGpioPin_05, AssignGpioPin_06, AssignGpioPin_07, AssignGpioPin_08, AssignGpioPin_09, AssignGpioPin_10, AssignGpioPin_11, AssignGpioPin_12, AssignGpioPin_13, AssignGpioPin_14, AssignGpioPin_15, AssignGpioPin_16, AssignGpioPin_17, AssignGpioPin_18, AssignGpioPin_19, AssignGpioPin_20, AssignGpioPin_21, AssignGpioPin_22, AssignGpioPin_23, AssignGpioPin_24
            });

            /// <summary>
            /// Converts the integer ID to it's corresponding step.
            /// </summary>
            /// <param name="id">The ID of the step as integer</param>
            /// <returns>The step corresponding to the integer ID</returns>
            public static explicit operator GpioPinConfigurationStep_6_1(int id)
            {
                // IDs run from 0 (NoGpioPinAssigned) to 24, and each ID equals the two-digit pin
                // suffix. For example, ID 7 is AssignGpioPin_07 and ID 24 is AssignGpioPin_24. The
                // Steps array lists all 25 values in ID order. Adding a pin means adding both a
                // field and an array entry, with Steps kept below every instance, because C#
                // static fields are initialized in textual order and a later instance would still
                // be null when the array is built.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts the name to it's corresponding step.
            /// </summary>
            /// <param name="name">The name of the step as string</param>
            /// <returns>The step corresponding to the name</returns>
            public static explicit operator GpioPinConfigurationStep_6_1(string name)
            {
                // The registered names are spelled exactly like the field names, including the
                // underscore and the leading zero. "AssignGpioPin_05" is registered, while
                // "AssignGpioPin_5" is a different string.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Step constructor for creating instances accessible via their ID or name.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private GpioPinConfigurationStep_6_1(int id, string name) : base(id, name)
            {
            }
        }
    }
}
