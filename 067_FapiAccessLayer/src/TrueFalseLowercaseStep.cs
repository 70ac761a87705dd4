/*
 * Defines a closed boolean step with lowercase names, False as ID 0 and True as ID 1, and turns an
 * int, a name or a bool into one of those two instances through its Steps list.
 */
namespace FapiAccessLayer
{
    public sealed class TrueFalseLowercaseStep : BoolStep
    {
        private TrueFalseLowercaseStep(int id, string name) : base(id, name)
        {
        }

        public static readonly TrueFalseLowercaseStep False = new TrueFalseLowercaseStep(0, "false");
        public static readonly TrueFalseLowercaseStep True = new TrueFalseLowercaseStep(1, "true");

        /// <summary>
        /// Below False and True, as static initializers run in textual order.
        /// </summary>
        public static Steps<TrueFalseLowercaseStep> Steps { get; } = new Steps<TrueFalseLowercaseStep>(False, True);

        public override bool ToBool()
        {
            // The constructor is private, so False and True are the only instances, and identity
            // with True decides the result.
            return ReferenceEquals(this, True);
        }

        public static explicit operator TrueFalseLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator TrueFalseLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        public static explicit operator TrueFalseLowercaseStep(bool value)
        {
            return value ? True : False;
        }
    }
}
