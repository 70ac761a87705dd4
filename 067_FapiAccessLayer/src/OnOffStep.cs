/*
 * A two-value step type with ids 0 and 1 and names "Off" and "On". The private constructor means
 * only these two instances exist, so ToBool compares by reference and the bool cast returns an
 * instance directly. The int and string casts look the value up in Steps.
 */
namespace FapiAccessLayer
{
    public sealed class OnOffStep : BoolStep
    {
        private OnOffStep(int id, string name) : base(id, name)
        {
        }

        public static readonly OnOffStep Off = new OnOffStep(0, "Off");
        public static readonly OnOffStep On = new OnOffStep(1, "On");

        /// <summary>
        /// Below Off and On, as static initializers run in textual order.
        /// </summary>
        public static Steps<OnOffStep> Steps { get; } = new Steps<OnOffStep>(Off, On);

        public override bool ToBool()
        {
            return ReferenceEquals(this, On);
        }

        public static explicit operator OnOffStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator OnOffStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        public static explicit operator OnOffStep(bool value)
        {
            return value ? On : Off;
        }
    }
}
