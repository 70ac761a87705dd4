// Stand-in for Firebase Cloud Messaging on the phone (Xamarin.Firebase.Messaging): the registration token, made here
// and kept until it is deleted, and the delivery of a message to the app's messaging service. Firebase's server is not
// reachable: whoever plays it (the start program or a test) hands a message to Deliver, and the phone's Firebase SDK
// passes it to the service the manifest names for MESSAGING_EVENT, whose OnMessageReceived gets it.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Gms.Tasks;
using Task = Android.Gms.Tasks.Task;
using TaskCompletionSource = Android.Gms.Tasks.TaskCompletionSource;

namespace Firebase.Messaging
{
    public class FirebaseMessaging : Java.Lang.Object
    {
        internal const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";
        internal const string NewTokenEvent = "com.google.firebase.messaging.NEW_TOKEN";
        internal const string Extra = "payload";

        private string _token;

        private FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance { get; } = new();

        /// <summary>The current token; a new one is made when there is none, and the messaging service hears of it.</summary>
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
            if (isNew) StartMessagingService(NewTokenEvent, token);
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
        public static void Deliver(RemoteMessage message) => StartMessagingService(MessagingEvent, message);

        private static void StartMessagingService(string action, object extra)
        {
            var service = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract
                                     && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(MessagingEvent)));
            if (service == null) return;
            var context = Application.Context;
            context.StartService(new Intent(context, service).SetAction(action).PutExtra(Extra, extra));
        }
    }

    public abstract class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }

        /// <summary>Firebase's intents reach the service as start commands; each is handed to its callback.</summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent?.Action == FirebaseMessaging.MessagingEvent)
                OnMessageReceived((RemoteMessage)intent.GetParcelableExtra(FirebaseMessaging.Extra));
            else if (intent?.Action == FirebaseMessaging.NewTokenEvent)
                OnNewToken(intent.GetStringExtra(FirebaseMessaging.Extra));
            return StartCommandResult.NotSticky;
        }
    }

    /// <summary>A message as Firebase hands it over: its data payload.</summary>
    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data) => Data = new Dictionary<string, string>(data);

        public IDictionary<string, string> Data { get; }
    }
}
