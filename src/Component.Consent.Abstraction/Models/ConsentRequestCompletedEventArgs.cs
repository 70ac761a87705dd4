using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// The consent flow ended with the user's answer.
    /// </summary>
    public class ConsentRequestCompletedEventArgs : EventArgs
    {
        public ConsentRequestCompletedEventArgs(ConsentStatus consentStatus)
        {
            ConsentStatus = consentStatus;
        }

        public ConsentStatus ConsentStatus { get; }
    }
}
