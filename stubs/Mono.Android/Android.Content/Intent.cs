// Stand-in for Android.Content.Intent (Android host API): a request to start a component of the app.
namespace Android.Content
{
    public class Intent
    {
        public Intent(Context packageContext, Type type)
        {
            PackageContext = packageContext;
            Component = type;
        }

        public Context PackageContext { get; }

        public Type Component { get; }
    }
}
