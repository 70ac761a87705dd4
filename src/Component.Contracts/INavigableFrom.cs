using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// A view model told when its page is being left.
    /// </summary>
    public interface INavigableFrom
    {
        Task OnNavigatedFrom(INavigationParameters parameters);
    }
}
