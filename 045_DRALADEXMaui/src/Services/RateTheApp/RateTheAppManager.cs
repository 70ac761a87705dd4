/*
 * Opens the app's store listing, trying the store app's URI first and falling back to the web
 * listing in a browser. Both addresses end in the current activity's package name. The work is
 * synchronous, and the returned task is already complete.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using DRALADEX.Core.Services.RateTheApp;
using Microsoft.Maui.ApplicationModel;
using Uri = Android.Net.Uri;

namespace DRALADEX.Maui.Services.RateTheApp
{
    public class RateTheAppManager : IRateTheAppManager
    {
        const string PlayStoreAddress = "market://details?id=";
        const string HardCodedPlayStoreAddress = "http://play.google.com/store/apps/details?id=";

        public Task LaunchStore()
        {
            var context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;

            var appPackageName = Uri.Parse(PlayStoreAddress + context.PackageName);
            var intent = new Intent(Intent.ActionView, appPackageName);
            // NoHistory keeps the store page out of the back stack, and NewDocument together with
            // MultipleTask opens it as its own task.
            intent.AddFlags(ActivityFlags.NoHistory |
                            ActivityFlags.NewDocument |
                            ActivityFlags.MultipleTask);

            try
            {
                context.StartActivity(intent);
            }
            catch (ActivityNotFoundException anf)
            {
                // if there's no market app installed opens in the browser
                Console.WriteLine("ActivityNotFoundException in LaunchMarket" + anf.Message); ;

                // This call is not guarded: if no app handles the web address either,
                // ActivityNotFoundException propagates out of LaunchStore.
                context.StartActivity(
                       new Intent(
                           Intent.ActionView,
                           Uri.Parse(
                               HardCodedPlayStoreAddress + context.PackageName)));
            }

            return Task.CompletedTask;
        }

    }
}
