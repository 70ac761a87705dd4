/*
 * Opens the platform email composer through MAUI's IEmail. Any failure is swallowed and written to
 * the Android error log instead, so the returned task completes normally even when no mail app can
 * be opened.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using AndroidX.Core.Content;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Storage;
using DRALADEX.Core.Services.Utilities;
using File = Java.IO.File;

namespace DRALADEX.Maui.Services.Utilities
{
    public class EmailService : IEmailService
    {
        private const int androidApiLevel = 34;
        private readonly IEmail _email;

        public EmailService(IEmail email)
        {
            _email = email;
        }
        /// <summary>
        /// Below implementation is workaround to avoid crash due to MAUI Essential Email plugin
        /// </summary>
        public async Task ComposeWithoutSplitScreen(EmailMessage email)
        {
            try
            {
                // Awaited inside the try, so exceptions from the asynchronous part of ComposeAsync
                // are caught as well.
                await _email.ComposeAsync(email);
            }
            catch
            {
                // The bare catch drops the exception details; only a fixed message reaches the
                // log, under the tag "Exception".
                Log.Error("Exception", "Error occurred while opening Email Application without split screen");
            }
        }

        private static void AddMessageDetails(EmailMessage message, Intent intent)
        {
            intent.PutExtra(Intent.ExtraText, message.Body);

            if (!string.IsNullOrEmpty(message?.Subject))
            {
                intent.PutExtra(Intent.ExtraSubject, message.Subject);
            }

            if (message?.To?.Count > 0)
            {
                intent.PutExtra(Intent.ExtraEmail, message.To.ToArray());
            }
        }

        private static Android.Net.Uri GetShareableFileUri(FileBase file)
        {
            var fileAtLocation = new File(file.FullPath);
            var packageProvider = string.Concat(Android.App.Application.Context.PackageName, ".provider");

            return FileProvider.GetUriForFile(Android.App.Application.Context, packageProvider, fileAtLocation);
        }
    }
}
