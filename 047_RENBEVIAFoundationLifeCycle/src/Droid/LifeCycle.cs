/*
 * Android one-time setup: passes the locator to BasicLocator, initializes the Logger and
 * TaskExtension Android packages, then registers the life-cycle services through LifeCycleBase.
 */
using Android.App;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.LifeCycle.Internals;

namespace RENBEVIA.Foundation.LifeCycle.Droid
{
    public static class LifeCycle
    {
        private static bool _initialized;

        [System.Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, Activity activity)
        {
            // The activity argument is not used; this only forwards to the two-argument overload.
            Init(serviceCollection, basicLocator);
        }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            // Repeat calls return here and ignore their arguments; the flag is set after every
            // step, so a step that throws leaves it unset.
            if (_initialized)
            {
                return;
            }

            BasicLocator.Initialize(basicLocator);
            RENBEVIA.Foundation.Logger.Droid.Logger.Init(serviceCollection, basicLocator);
            RENBEVIA.Foundation.TaskExtension.Droid.TaskExtension.Init(serviceCollection, basicLocator);

            LifeCycleBase.Init(serviceCollection, basicLocator);

            _initialized = true;
        }
    }
}
