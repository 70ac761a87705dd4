/*
 * Android entry point that runs the shared acoustic setup and then initializes the Android audio,
 * logger and persistency modules on the same collection and locator.
 */
using Android.App;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Droid;
using RENBEVIA.Foundation.Persistency.Droid;

namespace RENBEVIA.Foundation.Acoustic.Droid
{
    public static class Acoustic
    {
        /// <summary>
        /// The activity argument is ignored, and the call is forwarded unchanged to the overload
        /// below.
        /// </summary>
        [Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection collection, IBasicLocator locator, Activity activity, OutputStream outputStream = OutputStream.Default)
        {
            Init(collection, locator, outputStream);
        }

        public static void Init(
            IBasicServiceCollection collection,
            IBasicLocator locator,
            OutputStream outputStream = OutputStream.Default)
        {
            // The core setup runs first, so the locator is initialized before the platform modules
            // register.
            AcousticBase.Init(collection, locator);
            Audio.Droid.Audio.Init(collection, locator, outputStream);
            Logger.Droid.Logger.Init(collection, locator);
            Persistency.Droid.Persistency.Init(collection, locator);
        }
    }
}
