// Stand-in for Firebase.FirebaseApp (Firebase's Android binding): the app's one Firebase instance, made on first
// initialisation.
namespace Firebase
{
    public class FirebaseApp : Java.Lang.Object
    {
        private static FirebaseApp _instance;

        private FirebaseApp()
        {
        }

        public static FirebaseApp InitializeApp(Android.Content.Context context)
        {
            lock (typeof(FirebaseApp)) return _instance ??= new FirebaseApp();
        }
    }
}
