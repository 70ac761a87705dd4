using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// A view model told synchronously, while its page is resolved and before it is shown.
    /// </summary>
    public interface INavigatedAware
    {
        void OnNavigatedTo(INavigationParameters? parameters);
    }
}
