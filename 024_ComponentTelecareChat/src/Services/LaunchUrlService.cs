/*
 * Opens a URI with the MAUI Launcher and reports through the return value whether the request
 * could be made.
 */
using System;
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.Chat.Services
{
    public class LaunchUrlService : ILaunchUrlService
    {
        public bool OpenUri(string requestedUri)
        {
            try
            {
                // new Uri throws on null, relative or malformed strings. That exception is logged
                // and reported as false instead of being rethrown.
                Launcher.OpenAsync(new Uri(requestedUri));
                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

            return false;
        }
    }
}
