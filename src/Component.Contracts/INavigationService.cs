using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Navigates between the pages registered in the <see cref="IViewRepository"/> by their view path.
    /// </summary>
    public interface INavigationService
    {
        Task NavigateAsync(string viewPath, INavigationParameters? parameters = null);

        Task GoBackAsync();

        Task SetRootView(string viewPath, INavigationParameters? parameters = null);

        Task PopToRootAsync();
    }
}
