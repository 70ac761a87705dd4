/*
 * Adds a bool view to the Step base, with the explicit cast passing each conversion to the
 * subclass's ToBool.
 */
namespace FapiAccessLayer
{
    abstract public class BoolStep : Step
    {
        protected BoolStep(int id, string name) : base(id, name)
        {
        }

        public static explicit operator bool(BoolStep step)
        {
            return step.ToBool();
        }

        public abstract bool ToBool();
    }
}
