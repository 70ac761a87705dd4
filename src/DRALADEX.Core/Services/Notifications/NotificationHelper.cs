/*
 * Shows Dialog objects through the platform dialog box and reports the user's confirmation as a
 * Task. Every public show method goes through Show, which fills in a missing confirm text with the
 * localized Ok. Show completes its task from the accept callback.
 */
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Localization;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Shows dialogs through the platform's dialog box; a dialog without a confirm text gets the
    /// localized "Ok", and the dialog's confirm action runs when it is confirmed.
    /// </summary>
    public class NotificationHelper : INotificationHelper
    {
        private readonly IPlatformNotificationService _platformNotificationService;
        private readonly ILocalizationService _localizationService;

        public NotificationHelper(IPlatformNotificationService platformNotificationService, ILocalizationService localizationService)
        {
            _platformNotificationService = platformNotificationService;
            _localizationService = localizationService;
        }

        public DialogBuilder CreateDialogBuilder() => new(_localizationService);

        /// <summary>
        /// Returns an already-completed task, so the caller does not wait for the user. The dialog
        /// still appears, and its ConfirmAction still runs if the user accepts.
        /// </summary>
        public Task ShowConfirmDialog(Dialog dialog)
        {
            Show(dialog);
            return Task.CompletedTask;
        }

        public Task ShowConfirmDialogAndWait(Dialog dialog) => Show(dialog);

        public Task ShowConfirmDialogAndWait(DialogBuilder dialogBuilder) => Show(dialogBuilder.Build());

        public Task ShowFgsConfirmDialogAndWait(Dialog dialog) => Show(dialog);

        public Task ShowImageDialog(string message, string iconName) =>
            Show(CreateDialogBuilder().WithLocalizedTitle(LocalizationKeys.Alert).WithMessage(message).WithIconName(iconName).Build());

        private Task Show(Dialog dialog)
        {
            // This source completes only inside the accept callback. No decline callback is
            // passed, so nothing here completes the task on decline.
            var confirmed = new TaskCompletionSource();
            // The ?? operator replaces only null: an empty ConfirmButtonText stays empty and does
            // not fall back to Ok.
            var confirmText = dialog.ConfirmButtonText ?? _localizationService.GetLocalizedString(LocalizationKeys.Ok);
            _platformNotificationService.ShowDialogBox(dialog.Title, dialog.Message, confirmText, acceptCallback: () =>
            {
                // ConfirmAction runs before the task completes, so an awaiting caller resumes
                // after the action. TrySetResult ignores a second accept instead of throwing.
                dialog.ConfirmAction?.Invoke();
                confirmed.TrySetResult();
            });
            return confirmed.Task;
        }
    }
}
