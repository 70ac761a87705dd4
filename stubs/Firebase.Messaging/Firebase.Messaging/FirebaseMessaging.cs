// Stand-in for Firebase Cloud Messaging on the phone (Xamarin.Firebase.Messaging): the registration token, made here
// and kept until it is deleted, and the delivery of a message to the app's messaging service. Firebase's server is not
// reachable: whoever plays it (the start program or a test) hands a message to Deliver, which reaches the service's
// OnMessageReceived as the phone's Firebase SDK does.
using System.Reflection;
using Android.Content;
using Android.Gms.Tasks;
using Task = Android.Gms.Tasks.Task;
using TaskCompletionSource = Android.Gms.Tasks.TaskCompletionSource;

namespace Firebase.Messaging
{
    public class FirebaseMessaging : Java.Lang.Object
    {
        private string _token;

        private FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance { get; } = new();

        /// <summary>The current token; a new one is made when there is none, and the messaging service hears it.</summary>
        public Task GetToken()
        {
            string token;
            bool isNew = false;
            lock (this)
            {
                if (_token == null)
                {
                    _token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_')
                             + ":APA91b" + Guid.NewGuid().ToString("N");
                    isNew = true;
                }
                token = _token;
            }
            if (isNew) Service()?.OnNewToken(token);
            var source = new TaskCompletionSource();
            source.SetResult(new Java.Lang.String(token));
            return source.Task;
        }

        public Task DeleteToken()
        {
            lock (this) _token = null;
            var source = new TaskCompletionSource();
            source.SetResult(null);
            return source.Task;
        }

        /// <summary>A message from Firebase's server reaches the app's messaging service.</summary>
        public static void Deliver(RemoteMessage message) => Service()?.OnMessageReceived(message);

        /// <summary>The app's messaging service (the one its manifest names for MESSAGING_EVENT), started on first use.</summary>
        private static FirebaseMessagingService Service()
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract);
            if (type == null) return null;
            var intent = new Intent(Android.App.Application.Context, type).SetAction("com.google.firebase.MESSAGING_EVENT");
            Android.App.Application.Context.BindService(intent, new NoConnection(), Bind.AutoCreate);
            return (FirebaseMessagingService)Android.App.Service.GetRunning(type);
        }

        private sealed class NoConnection : Java.Lang.Object, IServiceConnection
        {
            public void OnServiceConnected(ComponentName name, Android.OS.IBinder service)
            {
            }

            public void OnServiceDisconnected(ComponentName name)
            {
            }
        }
    }

    public abstract class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }
    }

    /// <summary>A message as Firebase hands it over: its data payload.</summary>
    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data) => Data = new Dictionary<string, string>(data);

        public IDictionary<string, string> Data { get; }
    }
}
