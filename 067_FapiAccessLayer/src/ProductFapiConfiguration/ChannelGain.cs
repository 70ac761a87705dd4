// Generated-style step tables of ChannelGain 3.1 to 5.1, written from 058's calls: only the channel-count table it reads. The
// first commit holds no ChannelGain tables; the IDs 0 to 7 stand for 20, 16, 12, 8, 6, 4, 16 and 12 channels, the mapping of
// 058's ChannelGainInformation.ToNumberOfChannels.
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ChannelGain
    {
        /// <summary>
        /// The constructor is private and the class is sealed, so the nine static fields are the
        /// only instances that can exist, and a ToStep result cast to this type can only be one of
        /// them.
        /// </summary>
        public sealed class NumberOfLogicalGainChannelsStep_3_1 : Step
        {
            /// <summary>
            /// Its ID -1 lies outside the listed 0 to 7 and it is handed to Steps apart from the
            /// list; its name carries table, version and parameter so it can be told apart from the
            /// other tables' unknown values.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ChannelGain 3.1 - NumberOfLogicalGainChannels");

            /// <summary>
            /// The IDs run 0 to 7 without gaps in list order, and each name is the channel count as
            /// text.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels20 = new(0, "20");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels16 = new(1, "16");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels12 = new(2, "12");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels8 = new(3, "8");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels6 = new(4, "6");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels4 = new(5, "4");
            /// <summary>
            /// IDs 6 and 7 repeat the counts of IDs 1 and 2; the " (2)" suffix keeps every name
            /// distinct, so a lookup by count instead of ID would find two steps.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels16Second = new(6, "16 (2)");
            public static readonly NumberOfLogicalGainChannelsStep_3_1 NumberOfLogicalGainChannels12Second = new(7, "12 (2)");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<NumberOfLogicalGainChannelsStep_3_1> Steps = new(UnknownStepValue, [NumberOfLogicalGainChannels20, NumberOfLogicalGainChannels16, NumberOfLogicalGainChannels12, NumberOfLogicalGainChannels8, NumberOfLogicalGainChannels6, NumberOfLogicalGainChannels4, NumberOfLogicalGainChannels16Second, NumberOfLogicalGainChannels12Second]);

            /// <summary>
            /// Only the static initializers above call this, passing ID and name on to Step.
            /// </summary>
            private NumberOfLogicalGainChannelsStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same IDs and names as the 3.1 table, but a separate type, so a 3.3 value cannot be
        /// passed where a 3.1 step is expected and an edit to one table does not reach the others.
        /// </summary>
        public sealed class NumberOfLogicalGainChannelsStep_3_3 : Step
        {
            /// <summary>
            /// Only the version in this name differs from the 3.1 unknown value.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_3_3 UnknownStepValue = new(-1, "UnknownStepValue - ChannelGain 3.3 - NumberOfLogicalGainChannels");

            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels20 = new(0, "20");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels16 = new(1, "16");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels12 = new(2, "12");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels8 = new(3, "8");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels6 = new(4, "6");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels4 = new(5, "4");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels16Second = new(6, "16 (2)");
            public static readonly NumberOfLogicalGainChannelsStep_3_3 NumberOfLogicalGainChannels12Second = new(7, "12 (2)");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<NumberOfLogicalGainChannelsStep_3_3> Steps = new(UnknownStepValue, [NumberOfLogicalGainChannels20, NumberOfLogicalGainChannels16, NumberOfLogicalGainChannels12, NumberOfLogicalGainChannels8, NumberOfLogicalGainChannels6, NumberOfLogicalGainChannels4, NumberOfLogicalGainChannels16Second, NumberOfLogicalGainChannels12Second]);

            private NumberOfLogicalGainChannelsStep_3_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Third copy of the table, for 3.4; keep its IDs in step with the others by hand.
        /// </summary>
        public sealed class NumberOfLogicalGainChannelsStep_3_4 : Step
        {
            /// <summary>
            /// The ID -1 is shared by every version's unknown value; the type and name tell them
            /// apart.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_3_4 UnknownStepValue = new(-1, "UnknownStepValue - ChannelGain 3.4 - NumberOfLogicalGainChannels");

            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels20 = new(0, "20");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels16 = new(1, "16");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels12 = new(2, "12");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels8 = new(3, "8");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels6 = new(4, "6");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels4 = new(5, "4");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels16Second = new(6, "16 (2)");
            public static readonly NumberOfLogicalGainChannelsStep_3_4 NumberOfLogicalGainChannels12Second = new(7, "12 (2)");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<NumberOfLogicalGainChannelsStep_3_4> Steps = new(UnknownStepValue, [NumberOfLogicalGainChannels20, NumberOfLogicalGainChannels16, NumberOfLogicalGainChannels12, NumberOfLogicalGainChannels8, NumberOfLogicalGainChannels6, NumberOfLogicalGainChannels4, NumberOfLogicalGainChannels16Second, NumberOfLogicalGainChannels12Second]);

            private NumberOfLogicalGainChannelsStep_3_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 4.0 copy with the same eight IDs.
        /// </summary>
        public sealed class NumberOfLogicalGainChannelsStep_4_0 : Step
        {
            public static readonly NumberOfLogicalGainChannelsStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ChannelGain 4.0 - NumberOfLogicalGainChannels");

            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels20 = new(0, "20");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels16 = new(1, "16");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels12 = new(2, "12");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels8 = new(3, "8");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels6 = new(4, "6");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels4 = new(5, "4");
            /// <summary>
            /// As in the older tables, ID 6 repeats 16 channels under a distinct name.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels16Second = new(6, "16 (2)");
            public static readonly NumberOfLogicalGainChannelsStep_4_0 NumberOfLogicalGainChannels12Second = new(7, "12 (2)");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<NumberOfLogicalGainChannelsStep_4_0> Steps = new(UnknownStepValue, [NumberOfLogicalGainChannels20, NumberOfLogicalGainChannels16, NumberOfLogicalGainChannels12, NumberOfLogicalGainChannels8, NumberOfLogicalGainChannels6, NumberOfLogicalGainChannels4, NumberOfLogicalGainChannels16Second, NumberOfLogicalGainChannels12Second]);

            private NumberOfLogicalGainChannelsStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.1 copy, the last of the five identical tables.
        /// </summary>
        public sealed class NumberOfLogicalGainChannelsStep_5_1 : Step
        {
            /// <summary>
            /// Adding a step here means adding it to the Steps list as well, below its declaration.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - ChannelGain 5.1 - NumberOfLogicalGainChannels");

            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels20 = new(0, "20");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels16 = new(1, "16");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels12 = new(2, "12");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels8 = new(3, "8");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels6 = new(4, "6");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels4 = new(5, "4");
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels16Second = new(6, "16 (2)");
            /// <summary>
            /// The highest ID in the table, 7; any new step would take 8 and must appear in the
            /// Steps list.
            /// </summary>
            public static readonly NumberOfLogicalGainChannelsStep_5_1 NumberOfLogicalGainChannels12Second = new(7, "12 (2)");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<NumberOfLogicalGainChannelsStep_5_1> Steps = new(UnknownStepValue, [NumberOfLogicalGainChannels20, NumberOfLogicalGainChannels16, NumberOfLogicalGainChannels12, NumberOfLogicalGainChannels8, NumberOfLogicalGainChannels6, NumberOfLogicalGainChannels4, NumberOfLogicalGainChannels16Second, NumberOfLogicalGainChannels12Second]);

            /// <summary>
            /// Private, as in every version, so no caller can make a step with an ID outside the
            /// table.
            /// </summary>
            private NumberOfLogicalGainChannelsStep_5_1(int id, string name) : base(id, name) { }
        }
    }
}
