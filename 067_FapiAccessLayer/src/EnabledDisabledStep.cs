/*
 * A two-value step type with ids 0 and 1 and names "Disabled" and "Enabled". The private
 * constructor means only these two instances exist, so ToBool can compare by reference and the
 * bool cast can return an instance directly. The int and string casts look the value up in Steps.
 */
namespace FapiAccessLayer
{
    public sealed class EnabledDisabledStep : BoolStep
    {
        private EnabledDisabledStep(int id, string name) : base(id, name)
        {
        }

        public static readonly EnabledDisabledStep Disabled = new EnabledDisabledStep(0, "Disabled");
        public static readonly EnabledDisabledStep Enabled = new EnabledDisabledStep(1, "Enabled");

        /// <summary>
        /// Below Disabled and Enabled, as static initializers run in textual order.
        /// </summary>
        public static Steps<EnabledDisabledStep> Steps { get; } = new Steps<EnabledDisabledStep>(Disabled, Enabled);

        public override bool ToBool()
        {
            return ReferenceEquals(this, Enabled);
        }

        public static explicit operator EnabledDisabledStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator EnabledDisabledStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// true gives Enabled and false gives Disabled, with no lookup.
        /// </summary>
        public static explicit operator EnabledDisabledStep(bool value)
        {
            return value ? Enabled : Disabled;
        }
    }
}
