using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// A view model told when its page has been navigated to.
    /// </summary>
    public interface INavigableTo
    {
        Task OnNavigatedTo(INavigationParameters parameters);
    }
}
