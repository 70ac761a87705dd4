/*
 * Defines a yes/no step with lowercase names, No at ID 0 and Yes at ID 1, whose explicit operators
 * map an int, a name or a bool onto one of the two shared instances.
 */
namespace FapiAccessLayer
{
    public sealed class YesNoLowercaseStep : BoolStep
    {
        private YesNoLowercaseStep(int id, string name) : base(id, name)
        {
        }

        public static readonly YesNoLowercaseStep No = new YesNoLowercaseStep(0, "no");
        public static readonly YesNoLowercaseStep Yes = new YesNoLowercaseStep(1, "yes");

        /// <summary>
        /// Below No and Yes, as static initializers run in textual order.
        /// </summary>
        public static Steps<YesNoLowercaseStep> Steps { get; } = new Steps<YesNoLowercaseStep>(No, Yes);

        public override bool ToBool()
        {
            return ReferenceEquals(this, Yes);
        }

        public static explicit operator YesNoLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator YesNoLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        public static explicit operator YesNoLowercaseStep(bool value)
        {
            // A bool needs no list lookup: true maps straight to Yes and false to No.
            return value ? Yes : No;
        }
    }
}
