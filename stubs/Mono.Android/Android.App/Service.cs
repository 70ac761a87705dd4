// Stand-in for Android.App.Service, IntentService and [Service] (Android host API): background components
// that the OS creates and hands intents to.
using Android.Content;

namespace Android.App
{
    public abstract partial class Service : Context
    {
        public virtual void OnCreate()
        {
        }
    }

    public abstract class IntentService : Service
    {
        protected abstract void OnHandleIntent(Intent intent);

        internal void Handle(Intent intent) => OnHandleIntent(intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }
}
