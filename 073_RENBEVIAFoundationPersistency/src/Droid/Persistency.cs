using Android.App;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Persistency.Droid
{
    /// <summary>
    /// Entry class for the component.
    /// </summary>
    public static class Persistency
    {
        /// <summary>
        /// Whether the API has been initialized or not.
        /// </summary>
        private static bool _initialized;
        
        /// <summary>
        /// Initialize the API.
        /// </summary>
        /// <param name="serviceCollection">The <see cref="IBasicServiceCollection"/>.</param>
        /// <param name="basicLocator">The <see cref="IBasicLocator"/>.</param>
        /// <param name="activity">The current live <see cref="Activity"/> created by the app with this assembly.</param>
        /// <remarks>This is most often done via the platform specific Application <a href="https://learn.microsoft.com/dotnet/api/android.app.application">lifecycle</a> like <a href="https://learn.microsoft.com/dotnet/api/android.app.application.oncreate">OnCreate</a> or relevant Activity lifecycle methods..</remarks>
        [System.Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, Activity activity)
        {
            // The activity is ignored. Both overloads share the same one-time setup.
            Init(serviceCollection, basicLocator);
        }

        /// <summary>
        /// Initializes the <see cref="Persistency"/>.
        /// </summary>
        /// <param name="serviceCollection">The <see cref="IBasicServiceCollection "/> to use.</param>
        /// <param name="basicLocator">The <see cref="IBasicLocator"/> to use.</param>
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            // Later calls return at once, so repeated calls with other arguments have no effect.
            // The flag is a plain static without a lock, so concurrent first calls can both run
            // the setup.
            if (_initialized)
                return;
            // The locator is set first and the logger started before PersistencyBase, which keeps
            // this order. The flag is set only after all three succeed, so a throwing step lets a
            // later call retry.
            BasicLocator.Initialize(basicLocator);
            Logger.Droid.Logger.Init(serviceCollection, basicLocator);
            PersistencyBase.Init(serviceCollection, basicLocator);
            _initialized = true;
        }
    }
}
