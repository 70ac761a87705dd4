using System.Diagnostics.CodeAnalysis;

namespace Component.RemoteControl.MAUI.TriggerActions
{
    /// <summary>
    /// Animation for translating views
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class TranslateTriggerAction : TriggerAction<VisualElement>
    {
        private const int CenterOffset = 50;
        private const int TranslateLength = 500;

        /// <summary>
        /// Should the be translated to the middle
        /// </summary>
        public bool Center { get; set; }

        /// <summary>
        /// Should the view be moved to the right or left
        /// </summary>
        public bool MoveToRight { get; set; }

        /// <inheritdoc />
        protected override void Invoke(VisualElement sender)
        {
            var midOffset = 0;

            if (Center)
            {
                midOffset = CenterOffset;
            }

            var newPosition = 0d;

            // If Center is false the offset is 0, so the view goes back to its base position
            // whatever MoveToRight is. With Center set, the view ends 50 units to the right or
            // left.
            newPosition += MoveToRight ? midOffset : midOffset * -1;

            // The animation is not awaited, so Invoke returns before the 500 ms move ends.
            sender.TranslateTo(newPosition, 0, TranslateLength);
        }
    }
}
