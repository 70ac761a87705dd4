/*
 * Contract to create dialogs, then show them, dismiss them after a timeout or cancel them.
 */
using Component.Telecare.Core.Abstractions.Models;
using System;
using System.Threading.Tasks;

namespace Component.Telecare.Core.Abstractions
{
    public interface IDialogService
    {
        /// <summary>
        /// DialogBuilder is itself a Dialog, so Build returns this same instance for the Show
        /// methods.
        /// </summary>
        DialogBuilder CreateDialog();
        Task<bool> ShowDialog(Dialog dialog);
        Task ShowAutoTimeoutDialog(Dialog dialog, TimeSpan timeout);
        Task CancelCurrentDialog();
        Task ShowCancelableConfirmDialog(Dialog dialog);
    }
}
