/*
 * Shows a three-second Community Toolkit snackbar with no action. Its text and background colours
 * come from the caller, or from the injected colour scheme when they are null.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Graphics;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Services.SnackBarMessage;

namespace DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;

public class SnackBarMessageDroid : ISnackBarMessage
{
    private readonly IColors _colors;

    public SnackBarMessageDroid(IColors colors)
    {
        _colors = colors;
    }

    public void ShowSnackBarMessage(string message, Color textColor = null, Color backgroundColor = null)
    {
        string text = message;
        Action? action = null;
        var duration = TimeSpan.FromSeconds(3);
        var snackbarOptions = new SnackbarOptions
        {
            BackgroundColor = backgroundColor ?? _colors.PrimaryBackgroundControlsColor,
            TextColor = textColor ?? _colors.PrimaryContentTextColor
        };
        var snackbar = CommunityToolkit.Maui.Alerts.Snackbar.Make(text, action, "", duration, snackbarOptions);
        // The task from Show is discarded, so the method returns without waiting for the snackbar
        // to appear or close.
        _ = snackbar.Show();
    }
}
