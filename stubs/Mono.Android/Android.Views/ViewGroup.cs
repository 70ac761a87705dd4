// Stand-in for Android.Views.ViewGroup and ViewStates (Android host API): a view that holds others.
namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public partial class ViewGroup : View
    {
        private readonly List<View> _children = new();

        public int ChildCount => _children.Count;

        /// <summary>
        /// Android throws when the child already has a parent, but this stub adds it anyway.
        /// </summary>
        public void AddView(View child) => _children.Add(child);

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public class LayoutParams
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }
}
