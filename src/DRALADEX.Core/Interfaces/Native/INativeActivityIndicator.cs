/*
 * Platform code implements this overlay contract: a page and its texts set it up, ShowLoadingView
 * displays it, IsDialogActive reports it, and DismissLoadingView hides it.
 */
using System;

namespace DRALADEX.Core.Interfaces.Native
{
    /// <summary>
    /// The platform's loading overlay.
    /// </summary>
    public interface INativeActivityIndicator : IDisposable
    {
        void InitializePage(object page, string message);

        void InitializePage(object page, string title, string message, string header, string minimumVolumeMessage);

        void ShowLoadingView(string message = "", bool pageInitializationRequired = false);

        bool IsDialogActive();

        void DismissLoadingView();
    }
}
