/*
 * Registers the Android activity-detection services. It initializes the locator, logger and task
 * extensions, then registers the intent service and the Droid manager as singletons.
 */
using Android.App;
using RENBEVIA.Foundation.ActivityDetection.Abstractions;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Droid;
using RENBEVIA.Foundation.TaskExtension.Droid;

namespace RENBEVIA.Foundation.ActivityDetection.Droid
{
    public static class ActivityDetection
    {
        /// <summary>
        /// The activity argument is ignored.
        /// </summary>
        [Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection collection, IBasicLocator locator, Activity activity) => Init(collection, locator);

        public static void Init(IBasicServiceCollection collection, IBasicLocator locator)
        {
            // This must come first, because ActivityIntentService resolves its service through
            // BasicLocator.CurrentBasic.
            BasicLocator.Initialize(locator);
            Logger.Droid.Logger.Init(collection, locator);
            TaskExtension.Droid.TaskExtension.Init(collection, locator);
            collection.RegisterSingleton<ActivityIntentService>();
            // ActivityIntentService forwards results only when the resolved service is this Droid
            // manager.
            collection.RegisterSingleton<IActivityDetectionService, ActivityDetectionManager>();
        }
    }
}
