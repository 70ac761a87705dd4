// Stand-in for Microsoft.Identity.Client.AuthenticationContinuationHelper (MSAL's Android build): hands an activity
// result to the interactive sign-in that waits for it. No sign-in opens a browser activity on this phone, so no
// request waits for a result and the result is dropped, as MSAL drops one that no request waits for.
namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        public static void SetAuthenticationContinuationEventArgs(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
        }
    }
}
