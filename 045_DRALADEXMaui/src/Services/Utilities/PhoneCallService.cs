/*
 * Opens the phone dialer with the number filled in and reports whether the dialer was reached; it
 * never places the call. Devices without the telephony feature get a not-reached result and no
 * intent is sent.
 */
using System;
using DRALADEX.Core;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Services;

namespace DRALADEX.Maui.Services.Utilities
{
    public class PhoneCallService : IPhoneCallService
    {
        public PhoneCallResult LaunchDialer(string phoneNumber)
        {
            var isPhoneTelephony = Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureTelephony);

            if (!isPhoneTelephony)
            {
                var phoneResult = new PhoneCallResultBuilder().WithReachedTarget(false).Build();
                return phoneResult;
            }
            var uri = Android.Net.Uri.Parse($"tel:{phoneNumber}");

            var intent = new Intent(Intent.ActionDial, uri);

            // NewTask is required because the activity is started from the application context
            // rather than from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);

            var result = new PhoneCallResultBuilder().WithReachedTarget(true).Build();
            return result;
        }
    }
}
