/*
 * Holds the mode value sets for TemporaryHiSettings as two sealed Step types, nested in a class
 * that otherwise has only an empty constructor. ThisModeStateStep_1_0 and
 * CommandInput_ThisModeStep_1_0 register the same seven names with the same ids 0 to 6. Each also
 * registers an id -1 UnknownStepValue in its static constructor and exposes explicit int and
 * string casts that look values up through its own Steps registry. Because the ids line up, an id
 * taken from one type names the same mode in the other.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class TemporaryHiSettings
    {
        public TemporaryHiSettings()
        {
            //This Constructor is intentional!
        }

        /// <summary>
        /// Seven modes with ids 0 to 6 in declaration order, from Off at 0 to Panorama_Effect at 6.
        /// </summary>
        public sealed class ThisModeStateStep_1_0 : Step
        {
            public static readonly ThisModeStateStep_1_0 UnknownStepValue;
            public static readonly ThisModeStateStep_1_0 Off;
            public static readonly ThisModeStateStep_1_0 Speech_Focus;
            public static readonly ThisModeStateStep_1_0 Active;
            public static readonly ThisModeStateStep_1_0 Music;
            public static readonly ThisModeStateStep_1_0 Relax;
            public static readonly ThisModeStateStep_1_0 Comfort;
            public static readonly ThisModeStateStep_1_0 Panorama_Effect;
            public static readonly Steps<ThisModeStateStep_1_0> Steps;

            public static explicit operator ThisModeStateStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ThisModeStateStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static ThisModeStateStep_1_0()
            {
                // Multi-word names are registered with spaces, such as "Speech Focus" for the
                // field Speech_Focus, so the string cast matches the spaced form.
                Steps = new Steps<ThisModeStateStep_1_0>(UnknownStepValue = new ThisModeStateStep_1_0(-1, "UnknownStepValue - TemporaryHiSettings 1.0 - ThisModeState"), new[]
                {
                    Off = new ThisModeStateStep_1_0(0, "Off"),
                    Speech_Focus = new ThisModeStateStep_1_0(1, "Speech Focus"),
                    Active = new ThisModeStateStep_1_0(2, "Active"),
                    Music = new ThisModeStateStep_1_0(3, "Music"),
                    Relax = new ThisModeStateStep_1_0(4, "Relax"),
                    Comfort = new ThisModeStateStep_1_0(5, "Comfort"),
                    Panorama_Effect = new ThisModeStateStep_1_0(6, "Panorama Effect")
                });
            }

            /// <summary>
            /// Private, so only the static constructor above creates modes.
            /// </summary>
            private ThisModeStateStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Mirrors ThisModeStateStep_1_0 id for id. Adding or reordering a value in one type
        /// without the other breaks that match; for example Relax is 4 in both.
        /// </summary>
        public sealed class CommandInput_ThisModeStep_1_0 : Step
        {
            public static readonly CommandInput_ThisModeStep_1_0 UnknownStepValue;
            public static readonly CommandInput_ThisModeStep_1_0 Off;
            public static readonly CommandInput_ThisModeStep_1_0 Speech_Focus;
            public static readonly CommandInput_ThisModeStep_1_0 Active;
            public static readonly CommandInput_ThisModeStep_1_0 Music;
            public static readonly CommandInput_ThisModeStep_1_0 Relax;
            public static readonly CommandInput_ThisModeStep_1_0 Comfort;
            public static readonly CommandInput_ThisModeStep_1_0 Panorama_Effect;
            public static readonly Steps<CommandInput_ThisModeStep_1_0> Steps;

            public static explicit operator CommandInput_ThisModeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator CommandInput_ThisModeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static CommandInput_ThisModeStep_1_0()
            {
                // The fallback name ends in ThisMode, not CommandInput_ThisMode, and differs from
                // the -1 value of ThisModeStateStep_1_0 by that suffix.
                Steps = new Steps<CommandInput_ThisModeStep_1_0>(UnknownStepValue = new CommandInput_ThisModeStep_1_0(-1, "UnknownStepValue - TemporaryHiSettings 1.0 - ThisMode"), new[]
                {
                    Off = new CommandInput_ThisModeStep_1_0(0, "Off"),
                    Speech_Focus = new CommandInput_ThisModeStep_1_0(1, "Speech Focus"),
                    Active = new CommandInput_ThisModeStep_1_0(2, "Active"),
                    Music = new CommandInput_ThisModeStep_1_0(3, "Music"),
                    Relax = new CommandInput_ThisModeStep_1_0(4, "Relax"),
                    Comfort = new CommandInput_ThisModeStep_1_0(5, "Comfort"),
                    Panorama_Effect = new CommandInput_ThisModeStep_1_0(6, "Panorama Effect")
                });
            }

            private CommandInput_ThisModeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
