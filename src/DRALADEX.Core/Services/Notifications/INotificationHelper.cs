using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Shows the app's confirmation dialogs.
    /// </summary>
    public interface INotificationHelper
    {
        DialogBuilder CreateDialogBuilder();

        /// <summary>
        /// Shows the dialog and returns without waiting for the answer.
        /// </summary>
        Task ShowConfirmDialog(Dialog dialog);

        /// <summary>
        /// Completes once the dialog is confirmed.
        /// </summary>
        Task ShowConfirmDialogAndWait(Dialog dialog);

        Task ShowConfirmDialogAndWait(DialogBuilder dialogBuilder);

        /// <summary>
        /// The foreground-service introduction, confirmed like any other dialog.
        /// </summary>
        Task ShowFgsConfirmDialogAndWait(Dialog dialog);

        Task ShowImageDialog(string message, string iconName);
    }
}
