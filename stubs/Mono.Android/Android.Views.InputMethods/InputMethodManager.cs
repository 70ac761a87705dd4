// Stand-in for Android.Views.InputMethods.InputMethodManager (Android host API): the soft keyboard; hiding it
// for a window removes the keyboard that window showed.
using Android.OS;

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>The window whose keyboard is up, if any.</summary>
        public IBinder KeyboardWindow { get; set; }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || windowToken != KeyboardWindow)
                return false;
            KeyboardWindow = null;
            return true;
        }
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }
}
