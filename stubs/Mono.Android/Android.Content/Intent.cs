// Stand-in for Android.Content.Intent (Android host API): a request to start a component of the app.
namespace Android.Content
{
    public partial class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(Context packageContext, Java.Lang.Class type)
        {
            Component = type.Type;
        }

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Android.Net.Uri Data { get; set; }

        public ActivityFlags Flags { get; set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public string Action { get; set; }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        private Dictionary<string, object> _extras = new();

        public Intent PutExtra(string name, object value)
        {
            _extras[name] = value;
            return this;
        }

        public object GetParcelableExtra(string name) => _extras.GetValueOrDefault(name);

        public string GetStringExtra(string name) => _extras.GetValueOrDefault(name) as string;

        public bool GetBooleanExtra(string name, bool defaultValue) => _extras.TryGetValue(name, out var value) && value is bool b ? b : defaultValue;

        public int GetIntExtra(string name, int defaultValue) => _extras.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

        /// <summary>A copy of this intent with the extras of another added.</summary>
        internal Intent FillIn(Intent other)
        {
            // Unlike Android's FillIn, which changes this intent in place and returns change
            // flags, this returns a copy with only the extras merged.
            var copy = (Intent)MemberwiseClone();
            copy._extras = new Dictionary<string, object>(_extras);
            foreach (var (name, value) in other?._extras ?? new())
                copy._extras[name] = value;
            return copy;
        }

        /// <summary>
        /// Unlike Android's ComponentName, this is the class type itself, set only by the type
        /// constructors.
        /// </summary>
        public Type Component { get; }
    }
}
