// Stand-in for the Android.Views.View and ViewGroup members the app head uses (Android host API): a view's context,
// its clicks (PerformClick stands in for a tap), a view group's constructors, descendants and margins. Nothing is drawn here.
namespace Android.Views
{
    public partial class View
    {
        private readonly Android.Content.Context _context;

        public View()
        {
        }

        public View(Android.Content.Context context) => _context = context;

        public Android.Content.Context Context => _context ?? Android.App.Application.Context;

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public bool Clickable { get; set; }

        public StatusBarVisibility SystemUiVisibility { get; set; }

        /// <summary>The view's last drawn image; nothing is drawn here, so there is none.</summary>
        public Android.Graphics.Bitmap DrawingCache => null;

        public void BuildDrawingCache()
        {
        }

        /// <summary>
        /// Android schedules a redraw here, but this stub never redraws.
        /// </summary>
        public void Invalidate()
        {
        }

        /// <summary>
        /// Android's Draw also draws the background and calls DispatchDraw for the children. Here
        /// only OnDraw runs, so children are not drawn through Draw.
        /// </summary>
        public virtual void Draw(Android.Graphics.Canvas canvas) => OnDraw(canvas);

        protected virtual void OnDraw(Android.Graphics.Canvas canvas)
        {
        }

        public bool HasOnClickListeners() => Click != null;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public bool PerformLongClick()
        {
            var args = new LongClickEventArgs(true);
            LongClick?.Invoke(this, args);
            return LongClick != null && args.Handled;
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) => Handled = handled;

            public bool Handled { get; set; }
        }
    }

    public partial class ViewGroup
    {
        public ViewGroup()
        {
        }

        public ViewGroup(Android.Content.Context context) : base(context)
        {
        }

        internal View FindInChildren(int id) => _children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        protected virtual void DispatchDraw(Android.Graphics.Canvas canvas)
        {
            foreach (var child in _children) child.Draw(canvas);
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
        }
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0
    }

    [Flags]
    public enum SystemUiFlags
    {
        LightStatusBar = 0x2000
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    [Flags]
    public enum GravityFlags
    {
        Center = 0x11
    }
}
