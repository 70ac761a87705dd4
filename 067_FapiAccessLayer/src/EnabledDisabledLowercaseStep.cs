/*
 * Defines two shared instances, disabled with id 0 and enabled with id 1, and explicit casts that
 * reach them from an int id, a lowercase name or a bool.
 */
namespace FapiAccessLayer
{
    public sealed class EnabledDisabledLowercaseStep : BoolStep
    {
        /// <summary>
        /// The private constructor leaves Disabled and Enabled as the only instances, so reference
        /// comparison in ToBool can tell them apart.
        /// </summary>
        private EnabledDisabledLowercaseStep(int id, string name) : base(id, name)
        {
        }

        public static readonly EnabledDisabledLowercaseStep Disabled = new EnabledDisabledLowercaseStep(0, "disabled");
        public static readonly EnabledDisabledLowercaseStep Enabled = new EnabledDisabledLowercaseStep(1, "enabled");

        public static Steps<EnabledDisabledLowercaseStep> Steps { get; } = new Steps<EnabledDisabledLowercaseStep>(Disabled, Enabled);

        public override bool ToBool()
        {
            return ReferenceEquals(this, Enabled);
        }

        public static explicit operator EnabledDisabledLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator EnabledDisabledLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        public static explicit operator EnabledDisabledLowercaseStep(bool value)
        {
            // False maps to Disabled and true to Enabled, so casting a bool here and calling
            // ToBool returns the same value.
            if (value == false)
            {
                return Disabled;
            }

            return Enabled;
        }
    }
}
