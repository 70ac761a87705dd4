/*
 * Runs the Android setup once per process. It registers the preference and application-info
 * services as singletons, then hands off to the shared GeneralBase setup.
 */
using System;
using Android.App;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.General.Droid
{
    public static class General
    {
        private static bool _initialized;

        [Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, Activity activity)
        {
            // The activity argument is ignored. MainActivity is cleared rather than stored.
            Container.MainActivity = null;
            Init(serviceCollection, basicLocator);
        }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            // Later calls return at once. The flag is set only after all steps succeed, so an
            // exception in registration leaves it false and a later call retries.
            if (_initialized) { return; }

            BasicLocator.Initialize(basicLocator);
            serviceCollection.RegisterSingleton<ISharedPreference, SharedPreference>();
            serviceCollection.RegisterSingleton<IApplicationInfo, ApplicationInfo>();

            // The platform services are registered before the shared setup runs.
            Internals.GeneralBase.Init(serviceCollection, basicLocator);
            _initialized = true;
        }
    }
}
