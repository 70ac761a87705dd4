/*
 * Registers LifeCycleManager as a singleton under both life-cycle interfaces, then waits until the
 * locator reports it is initialized before adding this package to the meta information manager.
 */
using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.LifeCycle.Internals
{
    internal static class LifeCycleBase
    {
        private static bool _initialized;

        public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            if (_initialized)
            {
                return;
            }

            collection.RegisterManySingleton<LifeCycleManager>(typeof(ILifeCycleManager), typeof(ILifeCycleObserver));
            basicLocator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);

            _initialized = true;
            Console.WriteLine("[Locator] Life Cycle initialized.");

            void OnLocatorInitialized(IBasicLocator locator)
            {
                Console.WriteLine("[Locator] Life Cycle On Locator Initialized.");
                // The handler deregisters itself before doing its work, so it runs for one locator
                // initialization.
                basicLocator.DeregisterFromLocatorIsInitialized(OnLocatorInitialized);
                RegisterMetaInformation(locator);
            }
        }

        /// <summary>
        /// Resolving IMetaInformationManager only works once the locator is initialized, which is
        /// why this runs from the callback rather than from Init.
        /// </summary>
        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            // Any failure, such as an unresolvable manager, is only written to the console and
            // does not propagate.
            try
            {
                Console.WriteLine("[Locator] Adding Life Cycle To Meta Information.");

                var metaInformation = locator.Resolve<IMetaInformationManager>();

                var logInformation = MetaInformationData.FromType(typeof(LifeCycleBase));
                metaInformation.RegisterInformation(logInformation);
            }
            catch (Exception e)
            {
                Console.WriteLine($"{e.Message}\n{e.StackTrace}");
            }
        }
    }
}
