/*
 * Sets up the task extension once: it initializes the meta-information module, registers
 * TaskHelper as ITaskHelper, and waits until the locator reports it is initialized before
 * resolving the manager and adding its own entry.
 */
using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.TaskExtension.Internals
{
    internal static class TaskExtensionBase
    {
        private static bool _initialized;

        public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            // Repeated calls return early, so registration and the locator callback happen only on
            // the first call.
            if (_initialized)
            {
                return;
            }

            MetaInformation.MetaInformation.Init(collection, basicLocator);

            collection.Register<ITaskHelper, TaskHelper>();

            // Assigned null first so the lambda can refer to itself and deregister after its first
            // run, making the callback one-shot.
            Action<IBasicLocator> onLocatorInitialized = null;
            onLocatorInitialized = locator =>
            {
                Console.WriteLine($"[Locator] Task Extension On Locator Initialized.");
                basicLocator.DeregisterFromLocatorIsInitialized(onLocatorInitialized);
                RegisterMetaInformation(locator);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorInitialized);
            _initialized = true;


            Console.WriteLine("[Locator] Task Extension initialized.");
        }

        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            try
            {
                Console.WriteLine("[Locator] Adding Task Extension To Meta Information.");
                var manager = locator.Resolve<IMetaInformationManager>();
                var info = MetaInformationData.FromType(typeof(TaskExtensionBase));
                manager.RegisterInformation(info);
            }
            catch (Exception e)
            {
                // Failures are only written to the console, so they do not propagate out of the
                // locator callback.
                Console.WriteLine($"{e.Message}\n{e.StackTrace}");
            }
        }
    }
}
