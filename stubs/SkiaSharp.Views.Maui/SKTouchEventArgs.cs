// Stand-in for SkiaSharp.Views.Maui.SKTouchEventArgs and SKTouchAction: one touch on a canvas view, where it is and
// what it did; a handler sets Handled to keep the touch.
namespace SkiaSharp.Views.Maui
{
    public enum SKTouchAction
    {
        Pressed,
        Moved,
        Released
    }

    public class SKTouchEventArgs : EventArgs
    {
        public SKTouchEventArgs(SKTouchAction actionType, SKPoint location)
        {
            ActionType = actionType;
            Location = location;
        }

        public SKTouchAction ActionType { get; }

        public SKPoint Location { get; }

        public bool Handled { get; set; }
    }
}
