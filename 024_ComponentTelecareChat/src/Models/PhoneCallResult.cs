/*
 * Immutable result that records only whether a phone call reached its target.
 */
namespace Component.Telecare.Chat.Models
{
    public class PhoneCallResult
    {
        public readonly bool ReachedTarget;

        public PhoneCallResult(bool reachedTarget)
        {
            ReachedTarget = reachedTarget;
        }
    }
}
