/*
 * Contract for the platform's native alert dialogs, so shared code can raise them without platform
 * code.
 */
using System;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// The platform's alert dialogs.
    /// </summary>
    public interface IPlatformNotificationService
    {
        void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null);

        /// <summary>
        /// Only accept is required. NotificationHelper passes only title, message, accept text and
        /// acceptCallback, so cancel stays empty and declineCallBack stays null.
        /// </summary>
        void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = null, Action declineCallBack = null);

        bool IsDialogBoxShown();

        void CloseDialogBox();
    }
}
