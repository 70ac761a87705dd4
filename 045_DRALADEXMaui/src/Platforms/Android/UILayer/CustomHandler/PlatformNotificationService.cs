/*
 * Shows modal Android alert dialogs on the UI thread and reports the user's choice through caller
 * callbacks. GetAlertDialog builds each dialog from the current activity. Each dialog cannot be
 * closed by the back button or an outside touch. The shown dialog is kept in _alertDialog so that
 * IsDialogBoxShown and CloseDialogBox can query or dismiss it. The idle alert also starts the
 * injected timer, and a button press and the timer each stop it before calling back with
 * (accepted, autoClosed).
 */
using Android.App;
using Android.Content;
using Microsoft.Maui.ApplicationModel;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using RENBEVIA.Foundation;
using RENBEVIA.Foundation.Logger;
using IUiThreadService = Component.Contracts.IUiThreadService;

namespace DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;

public class PlatformNotificationService : IPlatformNotificationService
{
    private readonly ITimerService _timerService;
    private readonly IUiThreadService _uiThreadService;
    /// <summary>
    /// Used by ShowIdleAutoCloseAlert when the caller passes no interval.
    /// </summary>
    private const long DefaultAutoCloseInterval = 30000;  //30 Sec

    /// <summary>
    /// Only the most recently shown dialog is tracked. It is set inside the UI-thread work, so it
    /// stays null until that queued work runs.
    /// </summary>
    private AlertDialog? _alertDialog;

    public PlatformNotificationService(IUiThreadService uiThreadService, ITimerService timerService)
    {
        _timerService = timerService;
        _uiThreadService = uiThreadService;
    }

    public void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null)
    {
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            AlertDialog alertDialog = GetAlertDialog(message, title, acceptText, cancelText, isAccepted =>
            {
                // Stopping the timer before the callback stops the timeout path from also
                // reporting after the user has answered.
                _timerService.Stop();
                autoClosedCallback?.Invoke(isAccepted, false);
            });

            _timerService.Execute(autoClosedInterval ?? DefaultAutoCloseInterval, () =>
            {
                _timerService.Stop();
                // A timeout reports (false, true), meaning not accepted and closed by the timer.
                autoClosedCallback?.Invoke(false, true);
            });

            _alertDialog = alertDialog;
            alertDialog.Show();
        });
    }

    public void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = null, Action declineCallBack = null)
    {
        // If title, message or accept is empty, nothing is shown and neither callback fires.
        if (string.IsNullOrEmpty(title))
        {
            return;
        }

        if (string.IsNullOrEmpty(message))
        {
            return;
        }

        if (string.IsNullOrEmpty(accept))
        {
            return;
        }

        //Close the un dismissed dialog
        if (_alertDialog is not null)
        {
            CloseDialogBox();
        }

        _uiThreadService.ExecuteOnUiThread(()=>
        {
            AlertDialog alertDialog = GetAlertDialog(message, title, accept, cancel, isAccepted =>
            {
                if (isAccepted)
                {
                    acceptCallback?.Invoke();
                    return;
                }

                declineCallBack?.Invoke();
                Log.Message("SetNegativeButton");
            });

            _alertDialog = alertDialog;
            alertDialog.Show();
        });
    }

    public bool IsDialogBoxShown()
    {
        if (_alertDialog is null)
        {
            return false;
        }

        return _alertDialog.IsShowing;
    }

    public void CloseDialogBox()
    {
        if (_alertDialog == null)
        {
            return;
        }

        // The dismissal is queued on the UI thread, so the field is checked again inside the
        // lambda because it may have changed before the work runs.
        _uiThreadService?.ExecuteOnUiThread(() =>
        {
            _alertDialog?.Dismiss();
            _alertDialog = null;
        });
    }

    private AlertDialog GetAlertDialog(string message, string title = "", string acceptText = "", string cancelText = "", Action<bool> buttonClickedAction = null)
    {
        AlertDialog.Builder builder = new AlertDialog.Builder(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
        builder.SetTitle(title);
        builder.SetMessage(message);

        builder.SetPositiveButton(acceptText, (_, _) => buttonClickedAction?.Invoke(true));
        if (!string.IsNullOrWhiteSpace(cancelText))
        {
            // Cancel uses the neutral button and is left out when cancelText is blank, so the
            // dialog then offers only the accept button.
            builder.SetNeutralButton(cancelText, (_, _) => buttonClickedAction?.Invoke(false));
        }

        AlertDialog alertDialog = builder.Create();
        // With both flags off, the dialog closes only through a button or CloseDialogBox.
        alertDialog.SetCanceledOnTouchOutside(false);
        alertDialog.SetCancelable(false);
        return alertDialog;
    }
}
