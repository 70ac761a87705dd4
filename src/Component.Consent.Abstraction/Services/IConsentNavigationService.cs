using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Shows the consent pages and reports the user's final answer through ConsentRequestCompleted.
    /// </summary>
    public interface IConsentNavigationService
    {
        event EventHandler<ConsentRequestCompletedEventArgs>? ConsentRequestCompleted;

        Task CompleteConsentAsync(ConsentStatus consentStatus);

        Task NavigateAsync(string viewpath);

        Task NavigateAsync(string viewpath, INavigationParameters navigationParameters);

        Task NavigateBackAsync();

        Task PopConsentSwitchPage();

        void ResetConsentNavigationStack();
    }
}
