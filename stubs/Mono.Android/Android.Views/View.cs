// Stand-in for Android.Views.View (Android host API): a view with its id and its app's resources; no view tree is drawn here.
namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public int Id { get; set; }

        public Android.Content.Res.Resources Resources { get; } = new();

        /// <summary>A view finds itself or, in a view group, one of its descendants.</summary>
        public View FindViewById(int id) => Id == id ? this : (this as ViewGroup)?.FindInChildren(id);

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        /// <summary>The token of the window the view is attached to.</summary>
        public Android.OS.IBinder WindowToken { get; set; }

        public bool IsFocused { get; set; }

        public void ClearFocus() => IsFocused = false;

        public Android.Graphics.Drawables.Drawable Background { get; set; }

        public bool LongClickable { get; set; } = true;

        // Layout and drawing are not done here.
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void RequestLayout()
        {
        }

        public void PostInvalidate()
        {
        }

        public ViewStates Visibility { get; set; } = ViewStates.Visible;

        public string ContentDescription { get; set; }

        /// <summary>The drawable of the resource table becomes the background; 0 removes it.</summary>
        public void SetBackgroundResource(int resId) => Background = resId == 0 ? null : Android.App.Application.Context.GetDrawable(resId);

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Android.Graphics.Color OutlineAmbientShadowColor { get; private set; }

        public void SetOutlineAmbientShadowColor(Android.Graphics.Color color) => OutlineAmbientShadowColor = color;

        public void SetBackgroundColor(Android.Graphics.Color color) => Background = new Android.Graphics.Drawables.ColorDrawable(color);
    }
}
