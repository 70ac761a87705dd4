// Stand-in for Android.Util.AndroidRuntimeException (Android host API): a misuse of the platform.
namespace Android.Util
{
    public class AndroidRuntimeException : Exception
    {
        public AndroidRuntimeException(string message) : base(message)
        {
        }
    }
}
