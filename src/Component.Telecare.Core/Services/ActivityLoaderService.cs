/*
 * Keeps at most one loader popup open, tracked in _loader, and shares one view model whose message
 * every show call rewrites.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Resources;
using Component.Telecare.Core.ViewModels;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Shows one loader popup at a time; showing it again only changes its message.
    /// </summary>
    public class ActivityLoaderService : IActivityLoaderService
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly ActivityLoaderDialogViewModel _viewModel;
        private IPopupPage _loader;

        public ActivityLoaderService(IPopupNavigationService popupNavigationService, ActivityLoaderDialogViewModel viewModel)
        {
            _popupNavigationService = popupNavigationService;
            _viewModel = viewModel;
        }

        public Task ShowLoader() => ShowLoader(string.Empty);

        public async Task ShowLoader(string message)
        {
            // Set even when the popup is already open, so a second ShowLoader call updates the
            // visible text instead of stacking another popup.
            _viewModel.Message = message;
            if (_loader == null)
            {
                _loader = await PopupTracker.ShowAsync(_popupNavigationService, NavigationPaths.ActivityLoad);
            }
        }

        public async Task HideLoader()
        {
            // The field is cleared before removal is awaited, so a ShowLoader during removal opens
            // a fresh popup and a second HideLoader does nothing.
            var loader = _loader;
            _loader = null;
            if (loader != null)
            {
                await _popupNavigationService.RemovePopupAsync(loader);
            }
        }
    }
}
