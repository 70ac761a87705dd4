/*
 * Shows the Play in-app review flow and waits until it finishes. RequestReview cancels any earlier
 * wait, requests review info and awaits a completion source. OnComplete is called twice, first for
 * the info request and then for the launched flow, and forceReturn tells the two calls apart. The
 * source ends true after the launched flow completes, or false when the request fails or launching
 * throws.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Tasks;
using Task = System.Threading.Tasks.Task;
using Android.Runtime;
using Xamarin.Google.Android.Play.Core.Review;
using DRALADEX.Core.Services.AppRating;
using Microsoft.Maui.ApplicationModel;

using Log = RENBEVIA.Foundation.Logger.Log;

namespace DRALADEX.Maui.Services.RateTheApp
{
    public class NativeAppRatingPopupService : Java.Lang.Object, IOnCompleteListener, INativeAppRatingPopupService
    {
        private IReviewManager manager;
        private TaskCompletionSource<bool> tcs;

        bool forceReturn;

        Android.Gms.Tasks.Task launchTask;

        public async Task RequestReview()
        {

            // Cancelling the previous source makes an earlier caller's await throw
            // TaskCanceledException instead of waiting forever.
            tcs?.TrySetCanceled();

            tcs = new TaskCompletionSource<bool>();
            manager = ReviewManagerFactory.Create(Microsoft.Maui.ApplicationModel.Platform.AppContext);

            forceReturn = false;

            var request = manager.RequestReviewFlow();
            request.AddOnCompleteListener(this);
            await tcs.Task;

            DisposeRequest(request);


        }

        public void OnComplete(Android.Gms.Tasks.Task task)
        {
            // On the second callback forceReturn is checked before success, so even a failed
            // launch flow reports true.
            if (!task.IsSuccessful || forceReturn)
            {
                tcs.TrySetResult(forceReturn);
                Dispose();
                return;
            }

            try
            {
                var reviewInfo = (ReviewInfo)task.GetResult(Java.Lang.Class.FromType(typeof(ReviewInfo)));
                forceReturn = true;
                launchTask = manager.LaunchReviewFlow(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, reviewInfo);
                launchTask.AddOnCompleteListener(this);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                tcs.TrySetResult(false);
            }
        }

        /// <summary>
        /// Hides Java.Lang.Object.Dispose with new and releases only the launch task. The manager
        /// and request are released after the await, in DisposeRequest.
        /// </summary>
        public new void Dispose()
        {
            launchTask?.Dispose();
        }

        private void DisposeRequest(Android.Gms.Tasks.Task request)
        {
            manager.Dispose();
            request.Dispose();
        }
    }

}
