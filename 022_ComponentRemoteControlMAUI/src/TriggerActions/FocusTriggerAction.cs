using System.Diagnostics.CodeAnalysis;

namespace Component.RemoteControl.MAUI.TriggerActions
{
    /// <summary>
    /// Animation for focusing views
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FocusTriggerAction : TriggerAction<Entry>
    {
        /// <inheritdoc />
        protected override void Invoke(Entry sender)
        {
            // Focus and cursor changes are posted to the main thread because the trigger can fire
            // from any thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // This exception is thrown when a view is not focusable
                try
                {
                    // A null Text puts the cursor at 0. Otherwise it goes after the last
                    // character.
                    sender.CursorPosition = sender.Text?.Length ?? 0;
                    sender.Focus();
                }
                catch (InvalidOperationException)
                {
                }
            });
        }
    }
}
