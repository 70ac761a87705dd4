/*
 * Combines the dialog and loader calls of IDialogService with a toast that takes a message,
 * System.Drawing colors for background and text, and a duration.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    public interface IDisplayService
    {
        Task HideLoader();
        Task<bool> ShowDataConsentDisableDialog(string featureKey);
        Task ShowLoader();
        Task<bool> ShowOperationalConsentDialog(string featureKey);
        Task ShowToastMessage(string message, Color backgroundColor, Color textColor, double duration);
        Task<bool> ShowWebViewDialog(Uri url);
    }
}
