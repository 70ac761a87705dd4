// Generated-style step tables of DeviceIdentification 4.0 to 6.0, the ones ProductFapiService/DeviceIdentification.cs reads.
// The first commit holds no table for them, so the IDs are chosen: the receiver sizes 0 to 5 are the receivers that 058's
// HiTypeParser.ToFullHiType maps them to, and the system side is left 0, right 1.
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// A plain class used only as a container for the nested versioned step types below.
    /// </summary>
    public class DeviceIdentification
    {
        /// <summary>
        /// Sealed with a private constructor, so only the seven static instances of this type
        /// exist.
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_4_0 : Step
        {
            /// <summary>
            /// ID -1 sits outside the table's 0 to 5 and is handed to Steps apart from the list.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - DeviceIdentification 4.0 - ConfiguredReceiverSize");

            /// <summary>
            /// The IDs run 0 to 5 in list order; each name is the receiver name exactly as written.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 HI150 = new(0, "HI150");
            public static readonly ConfiguredReceiverSizeStep_4_0 HI300 = new(1, "HI300");
            public static readonly ConfiguredReceiverSizeStep_4_0 HI800 = new(2, "HI800");
            public static readonly ConfiguredReceiverSizeStep_4_0 HI1000 = new(3, "HI1000");
            public static readonly ConfiguredReceiverSizeStep_4_0 HI1125 = new(4, "HI1125");
            /// <summary>
            /// The highest ID, 5; a new receiver would take 6 and must also go into the Steps list.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 HI1177 = new(5, "HI1177");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_4_0> Steps = new(UnknownStepValue, [HI150, HI300, HI800, HI1000, HI1125, HI1177]);

            /// <summary>
            /// Only the static initializers above call this constructor.
            /// </summary>
            private ConfiguredReceiverSizeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same IDs and names as 4.0 in its own type, so values from different versions cannot be
        /// mixed without a conversion.
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_5_1 : Step
        {
            /// <summary>
            /// Its name differs from the 4.0 unknown value only by the version.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - DeviceIdentification 5.1 - ConfiguredReceiverSize");

            public static readonly ConfiguredReceiverSizeStep_5_1 HI150 = new(0, "HI150");
            public static readonly ConfiguredReceiverSizeStep_5_1 HI300 = new(1, "HI300");
            public static readonly ConfiguredReceiverSizeStep_5_1 HI800 = new(2, "HI800");
            public static readonly ConfiguredReceiverSizeStep_5_1 HI1000 = new(3, "HI1000");
            public static readonly ConfiguredReceiverSizeStep_5_1 HI1125 = new(4, "HI1125");
            public static readonly ConfiguredReceiverSizeStep_5_1 HI1177 = new(5, "HI1177");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_5_1> Steps = new(UnknownStepValue, [HI150, HI300, HI800, HI1000, HI1125, HI1177]);

            private ConfiguredReceiverSizeStep_5_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.2 copy; an edit to one version's IDs does not reach the others.
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_5_2 : Step
        {
            public static readonly ConfiguredReceiverSizeStep_5_2 UnknownStepValue = new(-1, "UnknownStepValue - DeviceIdentification 5.2 - ConfiguredReceiverSize");

            public static readonly ConfiguredReceiverSizeStep_5_2 HI150 = new(0, "HI150");
            public static readonly ConfiguredReceiverSizeStep_5_2 HI300 = new(1, "HI300");
            public static readonly ConfiguredReceiverSizeStep_5_2 HI800 = new(2, "HI800");
            public static readonly ConfiguredReceiverSizeStep_5_2 HI1000 = new(3, "HI1000");
            public static readonly ConfiguredReceiverSizeStep_5_2 HI1125 = new(4, "HI1125");
            public static readonly ConfiguredReceiverSizeStep_5_2 HI1177 = new(5, "HI1177");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_5_2> Steps = new(UnknownStepValue, [HI150, HI300, HI800, HI1000, HI1125, HI1177]);

            private ConfiguredReceiverSizeStep_5_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 6.0 copy, the last receiver-size table.
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_6_0 : Step
        {
            /// <summary>
            /// Like every other unknown value here, it uses ID -1.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - DeviceIdentification 6.0 - ConfiguredReceiverSize");

            public static readonly ConfiguredReceiverSizeStep_6_0 HI150 = new(0, "HI150");
            public static readonly ConfiguredReceiverSizeStep_6_0 HI300 = new(1, "HI300");
            public static readonly ConfiguredReceiverSizeStep_6_0 HI800 = new(2, "HI800");
            public static readonly ConfiguredReceiverSizeStep_6_0 HI1000 = new(3, "HI1000");
            public static readonly ConfiguredReceiverSizeStep_6_0 HI1125 = new(4, "HI1125");
            public static readonly ConfiguredReceiverSizeStep_6_0 HI1177 = new(5, "HI1177");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_6_0> Steps = new(UnknownStepValue, [HI150, HI300, HI800, HI1000, HI1125, HI1177]);

            private ConfiguredReceiverSizeStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Only a 4.0 table exists for this parameter, unlike the four receiver-size versions.
        /// </summary>
        public sealed class IdentifiedSystemSideStep_4_0 : Step
        {
            /// <summary>
            /// ID -1 is outside the two listed IDs 0 and 1.
            /// </summary>
            public static readonly IdentifiedSystemSideStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - DeviceIdentification 4.0 - IdentifiedSystemSide");

            /// <summary>
            /// ID 0 and ID 1 are the only valid IDs in this table.
            /// </summary>
            public static readonly IdentifiedSystemSideStep_4_0 Left = new(0, "Left");
            public static readonly IdentifiedSystemSideStep_4_0 Right = new(1, "Right");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<IdentifiedSystemSideStep_4_0> Steps = new(UnknownStepValue, [Left, Right]);

            /// <summary>
            /// Private, so Left and Right stay the only two sides.
            /// </summary>
            private IdentifiedSystemSideStep_4_0(int id, string name) : base(id, name) { }
        }
    }
}
