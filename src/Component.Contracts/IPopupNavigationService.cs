using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Shows the views registered in the <see cref="IViewRepository"/> as popups above the current page.
    /// </summary>
    public interface IPopupNavigationService
    {
        event EventHandler<PopupNavigationEventArgs>? Pushed;

        event EventHandler<PopupNavigationEventArgs>? Popped;

        Task ShowPopupAsync(string viewPath, object? viewModel = null, bool animate = true);

        Task RemovePopupAsync();

        Task RemovePopupAsync(bool animate);

        Task RemovePopupAsync(IPopupPage popupPage);

        Task RemovePopupAsync(IPopupPage popupPage, bool animate);

        Task RemoveAllPopupAsync(bool animate = true);
    }
}
