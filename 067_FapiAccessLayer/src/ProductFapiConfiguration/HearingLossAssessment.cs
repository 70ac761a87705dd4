// Generated-style step tables of HearingLossAssessment 4.3 to 6.0 that the first commit does not hold, written from their
// callers: the command arguments 058 sends, with the IDs of the app's HlaaSequence (0 to 9) and HlaaFrequency (0 to 3) models,
// which 058 casts into these steps; and the 6.0 tone frequencies, one level for each value of the 4-bit field, named by its number.
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// A plain class holding the versioned command-argument and tone tables.
    /// </summary>
    public class HearingLossAssessment
    {
        /// <summary>
        /// Sealed with a private constructor, so only the static fields make instances, and the int
        /// cast below is the only way to pick a step by number.
        /// </summary>
        public sealed class CommandInput_SequenceNumberStep_4_3 : Step
        {
            /// <summary>
            /// ID -1 lies outside 0 to 9 and is handed to Steps apart from the list.
            /// </summary>
            public static readonly CommandInput_SequenceNumberStep_4_3 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 4.3 - CommandInput_SequenceNumber");

            /// <summary>
            /// Each SequenceN has ID N-1: Sequence1 is 0, so casting 6 returns Sequence7.
            /// </summary>
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence1 = new(0, "Sequence1");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence2 = new(1, "Sequence2");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence3 = new(2, "Sequence3");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence4 = new(3, "Sequence4");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence5 = new(4, "Sequence5");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence6 = new(5, "Sequence6");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence7 = new(6, "Sequence7");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence8 = new(7, "Sequence8");
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence9 = new(8, "Sequence9");
            /// <summary>
            /// The highest ID, 9; casting 10 finds no listed step, and what is returned then
            /// depends on Steps.GetStepByID.
            /// </summary>
            public static readonly CommandInput_SequenceNumberStep_4_3 Sequence10 = new(9, "Sequence10");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_SequenceNumberStep_4_3> Steps = new(UnknownStepValue, [Sequence1, Sequence2, Sequence3, Sequence4, Sequence5, Sequence6, Sequence7, Sequence8, Sequence9, Sequence10]);

            /// <summary>
            /// Called only by the static initializers above.
            /// </summary>
            private CommandInput_SequenceNumberStep_4_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Explicit, so every conversion from a bare number shows at the call site; it relies
            /// on Steps already being initialized, which holds once the type's static initializers
            /// have run.
            /// </summary>
            public static explicit operator CommandInput_SequenceNumberStep_4_3(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// Same ten IDs as 4.3 but a separate type, so a 4.3 argument cannot be passed as a 4.4
        /// one.
        /// </summary>
        public sealed class CommandInput_SequenceNumberStep_4_4 : Step
        {
            /// <summary>
            /// Only the version in the name differs from the 4.3 unknown value.
            /// </summary>
            public static readonly CommandInput_SequenceNumberStep_4_4 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 4.4 - CommandInput_SequenceNumber");

            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence1 = new(0, "Sequence1");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence2 = new(1, "Sequence2");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence3 = new(2, "Sequence3");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence4 = new(3, "Sequence4");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence5 = new(4, "Sequence5");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence6 = new(5, "Sequence6");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence7 = new(6, "Sequence7");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence8 = new(7, "Sequence8");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence9 = new(8, "Sequence9");
            public static readonly CommandInput_SequenceNumberStep_4_4 Sequence10 = new(9, "Sequence10");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_SequenceNumberStep_4_4> Steps = new(UnknownStepValue, [Sequence1, Sequence2, Sequence3, Sequence4, Sequence5, Sequence6, Sequence7, Sequence8, Sequence9, Sequence10]);

            private CommandInput_SequenceNumberStep_4_4(int id, string name) : base(id, name) { }

            /// <summary>
            /// Looks up in the 4.4 Steps table only; the 4.3 table is never consulted.
            /// </summary>
            public static explicit operator CommandInput_SequenceNumberStep_4_4(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// The 6.0 copy, with the same ten IDs.
        /// </summary>
        public sealed class CommandInput_SequenceNumberStep_6_0 : Step
        {
            public static readonly CommandInput_SequenceNumberStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 6.0 - CommandInput_SequenceNumber");

            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence1 = new(0, "Sequence1");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence2 = new(1, "Sequence2");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence3 = new(2, "Sequence3");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence4 = new(3, "Sequence4");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence5 = new(4, "Sequence5");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence6 = new(5, "Sequence6");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence7 = new(6, "Sequence7");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence8 = new(7, "Sequence8");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence9 = new(8, "Sequence9");
            public static readonly CommandInput_SequenceNumberStep_6_0 Sequence10 = new(9, "Sequence10");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_SequenceNumberStep_6_0> Steps = new(UnknownStepValue, [Sequence1, Sequence2, Sequence3, Sequence4, Sequence5, Sequence6, Sequence7, Sequence8, Sequence9, Sequence10]);

            private CommandInput_SequenceNumberStep_6_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Same cast as the older versions, but it returns the 6.0 type.
            /// </summary>
            public static explicit operator CommandInput_SequenceNumberStep_6_0(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// Four frequency indices, with the same sealed pattern and int cast as the sequence
        /// tables.
        /// </summary>
        public sealed class CommandInput_FrequencyIndexStep_4_3 : Step
        {
            public static readonly CommandInput_FrequencyIndexStep_4_3 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 4.3 - CommandInput_FrequencyIndex");

            /// <summary>
            /// FrequencyN has ID N-1, so casting 2 returns Frequency3.
            /// </summary>
            public static readonly CommandInput_FrequencyIndexStep_4_3 Frequency1 = new(0, "Frequency1");
            public static readonly CommandInput_FrequencyIndexStep_4_3 Frequency2 = new(1, "Frequency2");
            public static readonly CommandInput_FrequencyIndexStep_4_3 Frequency3 = new(2, "Frequency3");
            /// <summary>
            /// The highest ID, 3.
            /// </summary>
            public static readonly CommandInput_FrequencyIndexStep_4_3 Frequency4 = new(3, "Frequency4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_FrequencyIndexStep_4_3> Steps = new(UnknownStepValue, [Frequency1, Frequency2, Frequency3, Frequency4]);

            private CommandInput_FrequencyIndexStep_4_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Casting 4 or more finds no listed step; the result then depends on
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator CommandInput_FrequencyIndexStep_4_3(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// The 4.4 copy of the frequency table.
        /// </summary>
        public sealed class CommandInput_FrequencyIndexStep_4_4 : Step
        {
            public static readonly CommandInput_FrequencyIndexStep_4_4 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 4.4 - CommandInput_FrequencyIndex");

            public static readonly CommandInput_FrequencyIndexStep_4_4 Frequency1 = new(0, "Frequency1");
            public static readonly CommandInput_FrequencyIndexStep_4_4 Frequency2 = new(1, "Frequency2");
            public static readonly CommandInput_FrequencyIndexStep_4_4 Frequency3 = new(2, "Frequency3");
            public static readonly CommandInput_FrequencyIndexStep_4_4 Frequency4 = new(3, "Frequency4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_FrequencyIndexStep_4_4> Steps = new(UnknownStepValue, [Frequency1, Frequency2, Frequency3, Frequency4]);

            /// <summary>
            /// Private, like every table constructor here.
            /// </summary>
            private CommandInput_FrequencyIndexStep_4_4(int id, string name) : base(id, name) { }

            public static explicit operator CommandInput_FrequencyIndexStep_4_4(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// The 6.0 copy; like the sequence tables, there is no 5.x version.
        /// </summary>
        public sealed class CommandInput_FrequencyIndexStep_6_0 : Step
        {
            public static readonly CommandInput_FrequencyIndexStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 6.0 - CommandInput_FrequencyIndex");

            public static readonly CommandInput_FrequencyIndexStep_6_0 Frequency1 = new(0, "Frequency1");
            public static readonly CommandInput_FrequencyIndexStep_6_0 Frequency2 = new(1, "Frequency2");
            public static readonly CommandInput_FrequencyIndexStep_6_0 Frequency3 = new(2, "Frequency3");
            /// <summary>
            /// Keep these IDs in step with the 4.3 and 4.4 tables by hand.
            /// </summary>
            public static readonly CommandInput_FrequencyIndexStep_6_0 Frequency4 = new(3, "Frequency4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_FrequencyIndexStep_6_0> Steps = new(UnknownStepValue, [Frequency1, Frequency2, Frequency3, Frequency4]);

            private CommandInput_FrequencyIndexStep_6_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Same lookup, against the 6.0 table.
            /// </summary>
            public static explicit operator CommandInput_FrequencyIndexStep_6_0(int id) => Steps.GetStepByID(id);
        }

        /// <summary>
        /// Unlike the command inputs, it has no public field per level and no int cast, so its
        /// steps are reached only through Steps.
        /// </summary>
        public sealed class HlaToneFrequenciesStep_6_0 : Step
        {
            /// <summary>
            /// Must stay above Steps, since Steps takes it as its first argument.
            /// </summary>
            public static readonly HlaToneFrequenciesStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - HearingLossAssessment 6.0 - HlaToneFrequencies");

            /// <summary>One level for each value of the 4-bit field, named by its number.</summary>
            public static readonly Steps<HlaToneFrequenciesStep_6_0> Steps = new(UnknownStepValue, Enumerable.Range(0, 16).Select(id => new HlaToneFrequenciesStep_6_0(id, id.ToString())));

            /// <summary>
            /// Called only from the Range lambda in Steps, which makes IDs 0 to 15 with names "0"
            /// to "15".
            /// </summary>
            private HlaToneFrequenciesStep_6_0(int id, string name) : base(id, name) { }
        }
    }
}
