// Stand-in for Android.Content.Context's services and configuration (Android host API): starting or binding a service
// creates and starts it in this process and hands the binder to the connection, as the phone does.
namespace Android.Content
{
    public partial class Context
    {
        public const string ActivityService = "activity";

        public ComponentName StartService(Intent service) => StartForegroundService(service);

        public ComponentName StartForegroundService(Intent service)
        {
            Android.App.Service.Obtain(service).Start(service);
            return new ComponentName(PackageName, service.Component.FullName);
        }

        public bool BindService(Intent service, IServiceConnection connection, Bind flags)
        {
            var running = flags.HasFlag(Bind.AutoCreate) ? Android.App.Service.Obtain(service) : Android.App.Service.GetRunning(service.Component);
            if (running == null) return false;
            connection.OnServiceConnected(new ComponentName(PackageName, service.Component.FullName), running.Bind(service));
            return true;
        }

        /// <summary>The configuration applies to the context made from it; the stand-in has one shared configuration.</summary>
        public Context CreateConfigurationContext(Android.Content.Res.Configuration overrideConfiguration) => this;
    }

    public interface IServiceConnection
    {
        void OnServiceConnected(ComponentName name, Android.OS.IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
