// Stand-in for Android.Content.Intent's extras and the actions the app head names (Android host API).
namespace Android.Content
{
    public partial class Intent
    {
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";

        public string DataString => Data?.ToString();

        /// <summary>Copies every extra of the other intent into this one.</summary>
        public Intent PutExtras(Intent src)
        {
            foreach (var extra in src._extras) _extras[extra.Key] = extra.Value;
            return this;
        }

        public long GetLongExtra(string name, long defaultValue) => _extras.TryGetValue(name, out var value) && value is long l ? l : defaultValue;

        public override string ToString() => $"Intent {{ act={Action} dat={Data} cmp={Component?.Name} }}";
    }
}
