using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Shows a view path as a popup and hands back the popup page that was pushed for it, so that
    /// exactly that popup can be removed later.
    /// </summary>
    internal static class PopupTracker
    {
        public static async Task<IPopupPage> ShowAsync(IPopupNavigationService popupNavigationService, string viewPath, object viewModel = null)
        {
            IPopupPage pushed = null;
            void OnPushed(object sender, PopupNavigationEventArgs e) => pushed ??= e.Page;

            popupNavigationService.Pushed += OnPushed;
            try
            {
                await popupNavigationService.ShowPopupAsync(viewPath, viewModel);
            }
            finally
            {
                popupNavigationService.Pushed -= OnPushed;
            }

            return pushed;
        }
    }
}
