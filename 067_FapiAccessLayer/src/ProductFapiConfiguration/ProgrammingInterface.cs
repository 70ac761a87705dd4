/*
 * Defines two closed sets of programming-mode steps, each built as a sealed class whose private
 * constructor means the only instances are its static readonly fields. Each set has four steps
 * with ids 0 to 3 and an UnknownStepValue with id -1. The unknown step is handed to a Steps<T>
 * registry separately from the array of the four real steps. The explicit casts from int or string
 * both delegate to that registry's GetStepByID or GetStepByName. For example,
 * (FwProgrammingModeStep_3_1)2 looks up id 2 among the listed steps, where MedPrioProg is
 * registered with id 2. C# runs static field initializers in textual order, so each Steps field
 * must stay below the step fields it references; moving it above them would build the registry
 * from null entries.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Has no members of its own and only groups the two nested step types. The two types share the
    /// same ids and names but are distinct, so a value of one cannot be passed where the other is
    /// expected. Converting between them means going through its id or name with the explicit cast
    /// on the target type. Adding a step means adding a new static field and also listing it in
    /// that type's Steps array, or the int and string casts will not find it.
    /// </summary>
    public class ProgrammingInterface
    {
        /// <summary>Enum containing all possible steps of Programming Mode in FW 3.1</summary>
        public sealed class FwProgrammingModeStep_3_1 : Step
        {
            /// <summary>[-1] UnknownStepValue – ProgrammingInterface 3.1 - FwProgrammingMode</summary>
            public static readonly FwProgrammingModeStep_3_1 UnknownStepValue = new FwProgrammingModeStep_3_1(-1, "UnknownStepValue - ProgrammingInterface 3.1 - FwProgrammingMode");

            /// <summary>[0] Idle</summary>
            public static readonly FwProgrammingModeStep_3_1 Idle = new FwProgrammingModeStep_3_1(0, "Idle");

            /// <summary>[1] LowPrioProg</summary>
            public static readonly FwProgrammingModeStep_3_1 LowPrioProg = new FwProgrammingModeStep_3_1(1, "LowPrioProg");

            /// <summary>[2] MedPrioProg</summary>
            public static readonly FwProgrammingModeStep_3_1 MedPrioProg = new FwProgrammingModeStep_3_1(2, "MedPrioProg");

            /// <summary>[3] HighPrioProg</summary>
            public static readonly FwProgrammingModeStep_3_1 HighPrioProg = new FwProgrammingModeStep_3_1(3, "HighPrioProg");

            /// <summary>Steps</summary>
            public static readonly Steps<FwProgrammingModeStep_3_1> Steps = new Steps<FwProgrammingModeStep_3_1>(UnknownStepValue, new FwProgrammingModeStep_3_1[] {
                    Idle,
                    LowPrioProg,
                    MedPrioProg,
                    HighPrioProg,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.FwProgrammingModeStep_3_1)0 or (Steps.FwProgrammingModeStep_3_1)”NAME”</summary>
            public static explicit operator FwProgrammingModeStep_3_1(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.FwProgrammingModeStep_3_1)0 or (Steps.FwProgrammingModeStep_3_1)”NAME”</summary>
            public static explicit operator FwProgrammingModeStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private FwProgrammingModeStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>Enum containing all possible steps of Programming Mode in FW 3.1</summary>
        public sealed class CommandInput_FwProgrammingModeStep_3_1 : Step
        {
            /// <summary>[-1] UnknownStepValue – ProgrammingInterface 3.1 - FwProgrammingMode</summary>
            public static readonly CommandInput_FwProgrammingModeStep_3_1 UnknownStepValue = new CommandInput_FwProgrammingModeStep_3_1(-1, "UnknownStepValue - ProgrammingInterface 3.1 - FwProgrammingMode");

            /// <summary>[0] Idle</summary>
            public static readonly CommandInput_FwProgrammingModeStep_3_1 Idle = new CommandInput_FwProgrammingModeStep_3_1(0, "Idle");

            /// <summary>[1] LowPrioProg</summary>
            public static readonly CommandInput_FwProgrammingModeStep_3_1 LowPrioProg = new CommandInput_FwProgrammingModeStep_3_1(1, "LowPrioProg");

            /// <summary>[2] MedPrioProg</summary>
            public static readonly CommandInput_FwProgrammingModeStep_3_1 MedPrioProg = new CommandInput_FwProgrammingModeStep_3_1(2, "MedPrioProg");

            /// <summary>[3] HighPrioProg</summary>
            public static readonly CommandInput_FwProgrammingModeStep_3_1 HighPrioProg = new CommandInput_FwProgrammingModeStep_3_1(3, "HighPrioProg");

            /// <summary>Steps</summary>
            public static readonly Steps<CommandInput_FwProgrammingModeStep_3_1> Steps = new Steps<CommandInput_FwProgrammingModeStep_3_1>(UnknownStepValue, new CommandInput_FwProgrammingModeStep_3_1[] {
                    Idle,
                    LowPrioProg,
                    MedPrioProg,
                    HighPrioProg,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.CommandInput_FwProgrammingModeStep_3_1)0 or (Steps.CommandInput_FwProgrammingModeStep_3_1)”NAME”</summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_3_1(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.CommandInput_FwProgrammingModeStep_3_1)0 or (Steps.CommandInput_FwProgrammingModeStep_3_1)”NAME”</summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_3_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private CommandInput_FwProgrammingModeStep_3_1(int id, string name) : base(id, name) { }
        }
    }
}
