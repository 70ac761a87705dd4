// Stand-in for CommunityToolkit.Maui.Alerts.Snackbar and CommunityToolkit.Maui.Core.SnackbarOptions (not served): a
// message at the bottom of the screen for its duration; nothing is drawn, the snackbar on screen is Snackbar.Current.
namespace CommunityToolkit.Maui.Core
{
    public class SnackbarOptions
    {
        public Color BackgroundColor { get; set; }

        public Color TextColor { get; set; }
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    public class Snackbar
    {
        private Snackbar(string text, Action action, string actionButtonText, TimeSpan duration, CommunityToolkit.Maui.Core.SnackbarOptions visualOptions)
        {
            Text = text;
            Action = action;
            ActionButtonText = actionButtonText;
            Duration = duration;
            VisualOptions = visualOptions;
        }

        /// <summary>The snackbar on screen, or null.</summary>
        public static Snackbar Current { get; private set; }

        public string Text { get; }

        public Action Action { get; }

        public string ActionButtonText { get; }

        public TimeSpan Duration { get; }

        public CommunityToolkit.Maui.Core.SnackbarOptions VisualOptions { get; }

        public static Snackbar Make(string message, Action action = null, string actionButtonText = "OK", TimeSpan? duration = null,
            CommunityToolkit.Maui.Core.SnackbarOptions visualOptions = null) =>
            new(message, action, actionButtonText, duration ?? TimeSpan.FromSeconds(3), visualOptions);

        /// <summary>Shows the snackbar; it leaves the screen when its duration is over.</summary>
        public async Task Show(CancellationToken token = default)
        {
            Current = this;
            await Task.Delay(Duration, token).ContinueWith(_ => { }, TaskScheduler.Default);
            if (Current == this) Current = null;
        }
    }
}
