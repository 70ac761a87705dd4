/*
 * A two-value step type with ids 0 and 1 and the lowercase names "off" and "on", which differ from
 * OnOffStep's names only in case. The private constructor means only these two instances exist, so
 * ToBool compares by reference. The int and string casts look the value up in Steps.
 */
namespace FapiAccessLayer
{
    public sealed class OnOffLowercaseStep : BoolStep
    {
        private OnOffLowercaseStep(int id, string name) : base(id, name)
        {
        }

        public static readonly OnOffLowercaseStep Off = new OnOffLowercaseStep(0, "off");
        public static readonly OnOffLowercaseStep On = new OnOffLowercaseStep(1, "on");

        /// <summary>
        /// Below Off and On, as static initializers run in textual order.
        /// </summary>
        public static Steps<OnOffLowercaseStep> Steps { get; } = new Steps<OnOffLowercaseStep>(Off, On);

        public override bool ToBool()
        {
            return ReferenceEquals(this, On);
        }

        public static explicit operator OnOffLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator OnOffLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// true gives On and false gives Off, with no lookup.
        /// </summary>
        public static explicit operator OnOffLowercaseStep(bool value)
        {
            return value ? On : Off;
        }
    }
}
