// Stand-in for AndroidX.AppCompat.Widget.AppCompatEditText (AndroidX AppCompat): the platform view of an entry.
namespace AndroidX.AppCompat.Widget
{
    public class AppCompatEditText : Android.Widget.EditText
    {
        public AppCompatEditText(Android.Content.Context context)
        {
        }
    }
}
