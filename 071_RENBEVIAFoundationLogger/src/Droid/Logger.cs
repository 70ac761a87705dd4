/*
 * Registers the Android services for file storage, diagnostics, console output and storage
 * permission as singletons, then passes the collection to LoggerBase.Init for the shared setup.
 */
using System;
using Android.App;
using Microsoft.Maui.Platform;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Internals;

namespace RENBEVIA.Foundation.Logger.Droid
{
    public static class Logger
    {
        private static bool _initialized;

        /// <summary>
        /// Kept for older callers; the activity argument is ignored.
        /// </summary>
        [Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, Activity activity)
        {
            Init(
                serviceCollection: serviceCollection,
                basicLocator: basicLocator);
        }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            // After one successful Init, later calls return at once, so the locator is set up and
            // the services are registered a single time.
            if (_initialized)
            {
                return;
            }

            BasicLocator.Initialize(basicLocator);

            serviceCollection.RegisterSingleton<IFileStorageService, FileStorageService>();
            serviceCollection.RegisterSingleton<IDiagnosticService, DiagnosticService>();
            serviceCollection.RegisterSingleton<IOutput, Output>();
            serviceCollection.RegisterSingleton<IStoragePermission, StoragePermission>();

            LoggerBase.Init(serviceCollection, basicLocator);

            _initialized = true;
        }
    }
}
