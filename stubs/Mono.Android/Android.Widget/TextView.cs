// Stand-in for Android.Widget.TextView and Button (Android host API): a text, and a button's click (a tap on a
// screen, which is not here, raises it).
namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public string Text { get; set; }
    }

    public class Button : TextView
    {
        public event EventHandler Click;
    }
}
