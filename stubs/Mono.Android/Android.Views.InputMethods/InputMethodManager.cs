// Stand-in for Android.Views.InputMethods.InputMethodManager (Android host API): the soft keyboard, which is
// never shown here (no screen), so there is none to hide.
using Android.OS;

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => false;
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0
    }
}
