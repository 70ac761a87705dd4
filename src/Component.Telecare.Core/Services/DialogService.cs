/*
 * Shows dialogs as info popups and turns each popup's answer into a TaskCompletionSource result.
 * ShowAsync returns once the popup is shown and hands back the pending answer task. ShowDialog
 * awaits that answer, the timeout variant races it against a delay, and the cancelable variant
 * returns right after showing. Only the most recently shown dialog is reachable through
 * _closeCurrent, which CancelCurrentDialog calls with false.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Models;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.Core.Resources;
using Component.Telecare.Core.ViewModels;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Shows dialogs in the info popup. The latest dialog is the current one: cancelling it answers
    /// it with false and closes it. A popup closed by the back button answers as its cancel button does.
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly IPopupNavigationService _popupNavigationService;
        /// <summary>
        /// The Close function of the latest dialog; null once that dialog has closed, so
        /// CancelCurrentDialog then completes at once.
        /// </summary>
        private Func<bool, Task> _closeCurrent;

        public DialogService(IPopupNavigationService popupNavigationService)
        {
            _popupNavigationService = popupNavigationService;
        }

        public DialogBuilder CreateDialog() => new DialogBuilder();

        /// <summary>
        /// The first await waits for the popup to appear and the second waits for the answer. The
        /// cancel button shows only when the dialog has cancel text.
        /// </summary>
        public async Task<bool> ShowDialog(Dialog dialog) => await await ShowAsync(dialog, dialog.CancelButtonText != null);

        public async Task ShowAutoTimeoutDialog(Dialog dialog, TimeSpan timeout)
        {
            var answer = await ShowAsync(dialog, false);
            // If the delay finishes first, the current dialog is answered false and closed; a user
            // answer within the timeout ends the wait early.
            if (await Task.WhenAny(answer, Task.Delay(timeout)) != answer)
            {
                await CancelCurrentDialog();
            }
        }

        /// <summary>
        /// Returns once the dialog shows; it stays until the user answers it or it is cancelled.
        /// </summary>
        public async Task ShowCancelableConfirmDialog(Dialog dialog) => await ShowAsync(dialog, true);

        public Task CancelCurrentDialog() => _closeCurrent?.Invoke(false) ?? Task.CompletedTask;

        private async Task<Task<bool>> ShowAsync(Dialog dialog, bool cancelable)
        {
            // Continuations run asynchronously, so code awaiting the answer does not run inside
            // TrySetResult before Close has removed the popup.
            var answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            IPopupPage popup = null;
            async Task Close(bool result)
            {
                // A second close, such as a button answer followed by the Popped event or a later
                // cancel, finds the result already set and does nothing.
                if (!answer.TrySetResult(result))
                {
                    return;
                }

                // Clears the field only while this dialog is still current, so the closer of a
                // newer dialog is kept.
                if (_closeCurrent == Close)
                {
                    _closeCurrent = null;
                }

                // The popup is still null while the show is in progress; in that case the removal
                // is done after the show returns.
                if (popup != null)
                {
                    await _popupNavigationService.RemovePopupAsync(popup);
                }
            }

            var viewModel = new InfoPopupViewModel
            {
                Title = dialog.Title,
                Message = dialog.Message,
                Message2 = dialog.Message2,
                PopupType = dialog.PopupType,
                FontFamily = dialog.FontFamily,
                IconName = dialog.IconName,
                FontColor = dialog.FontColor,
                ConfirmButtonText = dialog.ConfirmButtonText,
                CancelButtonText = dialog.CancelButtonText,
                IsCancelButtonVisible = cancelable,
                Answered = result => Close(result)
            };

            void OnPopped(object sender, PopupNavigationEventArgs e)
            {
                // Reacts only to this dialog's own popup; closing it by the back button answers
                // false.
                if (popup != null && e.Page.ToRgPopupPage() == popup.ToRgPopupPage())
                {
                    _popupNavigationService.Popped -= OnPopped;
                    // The handler is synchronous, so Close runs without being awaited.
                    _ = Close(false);
                }
            }

            // Set before showing, so a cancel that arrives during the show already reaches this
            // dialog.
            _closeCurrent = Close;
            _popupNavigationService.Popped += OnPopped;
            popup = await PopupTracker.ShowAsync(_popupNavigationService, NavigationPaths.InfoPopup, viewModel);
            // The answer came while the popup was still being shown, when Close could not remove
            // it, so it is removed here.
            if (answer.Task.IsCompleted && popup != null)
            {
                await _popupNavigationService.RemovePopupAsync(popup);
            }

            return answer.Task;
        }
    }
}
