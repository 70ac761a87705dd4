/*
 * Defines a yes/no step with capitalized names, the set the wireless viewer uses for its yes/no
 * parameters, with No at ID 0 and Yes at ID 1.
 */
namespace FapiAccessLayer
{
    public sealed class YesNoStep : BoolStep
    {
        private YesNoStep(int id, string name) : base(id, name)
        {
        }

        public static readonly YesNoStep No = new YesNoStep(0, "No");
        public static readonly YesNoStep Yes = new YesNoStep(1, "Yes");

        /// <summary>
        /// Below No and Yes, as static initializers run in textual order.
        /// </summary>
        public static Steps<YesNoStep> Steps { get; } = new Steps<YesNoStep>(No, Yes);

        public override bool ToBool()
        {
            return ReferenceEquals(this, Yes);
        }

        public static explicit operator YesNoStep(int id)
        {
            // The ID lookup goes through Steps, whose list holds only IDs 0 and 1.
            return Steps.GetStepByID(id);
        }

        public static explicit operator YesNoStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        public static explicit operator YesNoStep(bool value)
        {
            return value ? Yes : No;
        }
    }
}
