/*
 * Defines the source choices for the command input in signal routing 11.0 as shared step
 * instances: Auto, Telephone, TV and Audio. These are gathered into a registry that the id and
 * name conversions resolve against.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        /// <summary>
        /// The type is marked obsolete for the 11.0 service version, and the attribute message asks
        /// callers to move to a newer implementation.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_SbssSourceStep_11_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1; its name refers to SbssSource without the CommandInput prefix
            /// used in the class name.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_11_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 11.0 - SbssSource");

            public static readonly CommandInput_SbssSourceStep_11_0 Auto = new (0, "Auto");

            public static readonly CommandInput_SbssSourceStep_11_0 Telephone = new (1, "Telephone");

            public static readonly CommandInput_SbssSourceStep_11_0 TV = new (2, "TV");

            public static readonly CommandInput_SbssSourceStep_11_0 Audio = new (3, "Audio");


            /// <summary>
            /// Declared after all five instances, since static initialisers run in textual order
            /// and earlier references would still be null.
            /// </summary>
            public static readonly Steps<CommandInput_SbssSourceStep_11_0> Steps = new Steps<CommandInput_SbssSourceStep_11_0>(UnknownStepValue, Auto, Telephone, TV, Audio);



            private CommandInput_SbssSourceStep_11_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator CommandInput_SbssSourceStep_11_0(int id)
            {
                // For example, a cast of 0 asks the registry for id 0, the id of Auto.
                return Steps.GetStepByID(id);
            }

            public static explicit operator CommandInput_SbssSourceStep_11_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
