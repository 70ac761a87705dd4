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

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; set; }

        private readonly Dictionary<string, object> _extras = new();

        public Intent PutExtra(string name, object value)
        {
            _extras[name] = value;
            return this;
        }

        public object GetParcelableExtra(string name) => _extras.GetValueOrDefault(name);

        public int GetIntExtra(string name, int defaultValue) => _extras.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

        public Context PackageContext { get; }

        public Type Component { get; }
    }
}
