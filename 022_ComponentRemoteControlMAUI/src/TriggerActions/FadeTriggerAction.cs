using System.Diagnostics.CodeAnalysis;

namespace Component.RemoteControl.MAUI.TriggerActions
{
    /// <summary>
    /// Animation for fading views
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FadeTriggerAction : TriggerAction<VisualElement>
    {
        private const int FadeLengthWithDelay = 200;
        private const int FadeLengthWithoutDelay = 500;

        /// <summary>
        /// Should the view be visible or not
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// A delay at the beginning of the animation
        /// </summary>
        public bool ShouldHaveDelay { get; set; }

        /// <inheritdoc />
        protected override async void Invoke(VisualElement sender)
        {
            if (sender is null)
            {
                return;
            }

            // Fading in starts from opacity 0 and fading out starts from 1, so the animation
            // always runs over the full range whatever the current opacity is.
            var currentOpacity = IsVisible ? 0 : 1;
            var newOpacity = IsVisible ? 1 : 0;

            // A hidden view fading in is shown at its start opacity first, so the fade can be seen.
            if (IsVisible && !sender.IsVisible)
            {
                sender.Opacity = currentOpacity;
                sender.IsVisible = true;
            }

            if (ShouldHaveDelay)
            {
                // With the delay, the view is first held at its start opacity for 200 ms, so the
                // visible change begins only after that.
                await sender.FadeTo(currentOpacity, FadeLengthWithDelay);
            }

            await sender.FadeTo(newOpacity, FadeLengthWithoutDelay);

            // The flag is set after the fade so that a view fading out stays visible until it
            // reaches opacity 0.
            sender.IsVisible = IsVisible;
        }
    }
}
