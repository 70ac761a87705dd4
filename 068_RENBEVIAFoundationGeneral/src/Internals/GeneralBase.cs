/*
 * Runs the shared setup once. It initializes MetaInformation, then subscribes to the locator's
 * initialized event. When that event fires, it unsubscribes and registers meta information built
 * from the GeneralBase type with the resolved manager.
 */
using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.General.Internals
{
    internal static class GeneralBase
    {
        private static bool _initialized;
        
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            if(_initialized){return;}

            MetaInformation.MetaInformation.Init(serviceCollection, basicLocator);
            // The variable is declared first so the lambda can refer to itself when deregistering,
            // which makes the handler run at most once.
            Action<IBasicLocator> onLocatorInitialized = null;
            onLocatorInitialized = locator =>
            {
                Console.WriteLine("[Locator] General On Locator Initialized.");
                basicLocator.DeregisterFromLocatorIsInitialized(onLocatorInitialized);
                RegisterMetaInformation(locator);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorInitialized);

        // The flag is set only after the subscription, so an exception before this point allows a
        // retry.
        _initialized = true;
            Console.WriteLine("[Locator] General initialized.");
        }

        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            // Any failure here is only written to the console. The registration is then skipped,
            // and no error reaches the locator or Init.
            try 
            {
                Console.WriteLine("[Locator] Adding General To Meta Information.");
                var iBasicMetaInformationManager = locator.Resolve<IMetaInformationManager>();
                var infoBase = MetaInformationData.FromType(typeof(GeneralBase));
                iBasicMetaInformationManager.RegisterInformation(infoBase);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message + "\n" + exception.StackTrace);
            }
            
        }
    }
}
