// Stand-in for Play Core's in-app review (Xamarin.Google.Android.Play.Core.Review): no store is on this phone, so a
// review flow cannot be requested and its task fails.
using Android.Gms.Tasks;
using Task = Android.Gms.Tasks.Task;
using TaskCompletionSource = Android.Gms.Tasks.TaskCompletionSource;

namespace Xamarin.Google.Android.Play.Core.Review
{
    public interface IReviewManager : IDisposable
    {
        Task RequestReviewFlow();

        Task LaunchReviewFlow(global::Android.App.Activity activity, ReviewInfo reviewInfo);
    }

    public static class ReviewManagerFactory
    {
        public static IReviewManager Create(global::Android.Content.Context context) => new StorelessReviewManager();

        private sealed class StorelessReviewManager : Java.Lang.Object, IReviewManager
        {
            public Task RequestReviewFlow() => Failed();

            /// <summary>
            /// Play Core completes this task normally even when no review is shown, but this stub
            /// always fails it.
            /// </summary>
            public Task LaunchReviewFlow(global::Android.App.Activity activity, ReviewInfo reviewInfo) => Failed();

            private static Task Failed()
            {
                var source = new TaskCompletionSource();
                source.SetException(new ReviewException("The Play Store app is not installed."));
                return source.Task;
            }
        }
    }

    public class ReviewInfo : Java.Lang.Object
    {
    }

    public class ReviewException : Exception
    {
        /// <summary>
        /// Play Core's ReviewException carries an error code, but this one carries only a message.
        /// </summary>
        public ReviewException(string message) : base(message)
        {
        }
    }
}
