// Stand-in for Java.Lang.Exception (Android host API): a Java exception handed to a listener.
namespace Java.Lang
{
    public class Exception : System.Exception
    {
        public Exception(string message) : base(message)
        {
        }
    }
}
