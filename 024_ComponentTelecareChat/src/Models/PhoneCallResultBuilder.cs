/*
 * Fluent builder for PhoneCallResult. The reached flag defaults to false, and each Build call
 * creates a new result from the current flag.
 */
namespace Component.Telecare.Chat.Models
{
    public class PhoneCallResultBuilder
    {
        private bool _reached;

        public PhoneCallResult Build()
        {
            return new PhoneCallResult(_reached);
        }

        public PhoneCallResultBuilder WithReachedTarget(bool reached)
        {
            _reached = reached;
            return this;
        }
    }
}
