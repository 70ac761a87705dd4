// Stand-in for Android.Content.BroadcastReceiver and IntentFilter (Android host API): receivers registered on a
// context hear the broadcasts whose action their filter names.
namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter
    {
        private readonly List<string> _actions = new();

        public IntentFilter()
        {
        }

        public IntentFilter(string action) => _actions.Add(action);

        public void AddAction(string action) => _actions.Add(action);

        public bool MatchAction(string action) => _actions.Contains(action);
    }
}
