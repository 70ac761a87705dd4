// Stand-in for AndroidX.AppCompat.App.AppCompatActivity (AndroidX AppCompat): an activity with the compat toolbar; it
// adds nothing that the stand-in activity lacks.
namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
    }
}
