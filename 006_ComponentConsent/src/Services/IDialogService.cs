/*
 * Contract for consent dialogs that complete with a bool result, a web page dialog opened by URI,
 * and showing or hiding a loader.
 */
using System;
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    public interface IDialogService
    {
        Task<bool> ShowDataConsentDisableDialog(string featureKey);
        Task<bool> ShowOperationalConsentDialog(string featureKey);
        Task<bool> ShowWebViewDialog(Uri url);
        Task ShowLoader();
        Task HideLoader();
    }
}
