using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Core.Platform;

namespace Component.RemoteControl.MAUI.TriggerActions
{
    /// <summary>
    /// Animation for un focusing views
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UnFocusTriggerAction : TriggerAction<Entry>
    {
        /// <inheritdoc />
        protected override void Invoke(Entry sender)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // This exception is thrown when a view is not focusable
                try
                {
                    // The view loses focus before the keyboard is hidden. Hiding runs on the main
                    // thread, and the InvalidOperationException thrown by a view that cannot be
                    // focused is ignored.
                    sender.Unfocus();
                    await sender.HideKeyboardAsync(CancellationToken.None);
                }
                catch (InvalidOperationException)
                {
                }
            });
        }
    }
}
