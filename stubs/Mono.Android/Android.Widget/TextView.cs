// Stand-in for Android.Widget.TextView and Button (Android host API): a text, and a button, whose click is the view's
// (PerformClick stands in for a tap).
namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public string Text { get; set; }
    }

    public class Button : TextView
    {
    }
}
