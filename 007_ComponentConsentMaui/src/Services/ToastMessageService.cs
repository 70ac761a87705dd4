/*
 * Shows a toast by filling the injected ToastMessageViewModel and opening the popup registered
 * under ViewPaths.ToastMessage with it. This service keeps one view model instance, so each call
 * overwrites the text, colors, duration and close command set by the previous call.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Consent.ViewModels;
using Component.Consent.Services;

namespace Component.Consent.Maui.Services
{
    public class ToastMessageService : IToastMessageService
    {
        private readonly ToastMessageViewModel _toastMessageViewModel;
        private readonly IPopupNavigationService _popupNavigationService;

        public ToastMessageService(ToastMessageViewModel toastMessageViewModel, IPopupNavigationService popupNavigationService)
        {
            _toastMessageViewModel = toastMessageViewModel;
            _popupNavigationService = popupNavigationService;
        }

        public async Task ShowToastMessage(string message, System.Drawing.Color backgroundColor, System.Drawing.Color textColor, double duration)
        {
            _toastMessageViewModel.MessageText = message;
            _toastMessageViewModel.TextColor = textColor;
            _toastMessageViewModel.BackgroundColor = backgroundColor;
            _toastMessageViewModel.Duration = duration;
            // The close command removes the popup through the popup navigation service; a new
            // command is created for every toast.
            _toastMessageViewModel.CloseTappedCommand = new AsyncCommand(async (d) => await RemovePopup(), null);
            await _popupNavigationService.ShowPopupAsync(ViewPaths.ToastMessage, _toastMessageViewModel, true);
        }

        private async Task RemovePopup()
        {
            await _popupNavigationService.RemovePopupAsync();
        }
    }
}
