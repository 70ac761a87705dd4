// Stand-in for Android.Content.Context (Android host API): package info and in-memory shared preferences.
using Android.Content.PM;

namespace Android.Content
{
    public class Context
    {
        private readonly Dictionary<string, ISharedPreferences> _preferences = new();

        public virtual string PackageName { get; set; } = "com.draladex.app";

        public virtual PackageManager PackageManager { get; set; } = new PackageManager();

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (_preferences)
            {
                if (!_preferences.TryGetValue(name, out var preferences))
                {
                    preferences = new SharedPreferences();
                    _preferences[name] = preferences;
                }
                return preferences;
            }
        }
    }

    public enum FileCreationMode
    {
        Private = 0
    }
}
