/*
 * Gives callers one entry point for user-facing feedback: the toast request goes to the injected
 * toast service and every dialog and loader request goes to the dialog service, each awaited and
 * its result returned unchanged with no logic added.
 */
using System.Drawing;
using Component.Consent.Abstraction.Services;
namespace Component.Consent.Services
{
    public class DisplayService : IDisplayService
    {
        private readonly IDialogService _dialogService;
        private readonly IToastMessageService _toastMessage;
        public DisplayService(IDialogService dialogService, IToastMessageService toastMessage)
        {
            _dialogService = dialogService;
            _toastMessage = toastMessage;
        }
        /// <summary>
        /// Both consent dialogs return the dialog service's bool as it is; this class does not
        /// interpret it.
        /// </summary>
        public async Task<bool> ShowDataConsentDisableDialog(string featureKey) => await _dialogService.ShowDataConsentDisableDialog(featureKey);
        public async Task<bool> ShowOperationalConsentDialog(string featureKey) => await _dialogService.ShowOperationalConsentDialog(featureKey);
        public async Task ShowLoader() => await _dialogService.ShowLoader();
        public async Task HideLoader() => await _dialogService.HideLoader();
        public async Task ShowToastMessage(string message, Color backgroundColor, Color textColor, double duration) => await _toastMessage.ShowToastMessage(message, backgroundColor, textColor, duration);

        public async Task<bool> ShowWebViewDialog(Uri url) => await _dialogService.ShowWebViewDialog(url);
    }
}
