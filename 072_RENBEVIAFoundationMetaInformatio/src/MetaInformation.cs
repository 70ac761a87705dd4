using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation.Internals;

namespace RENBEVIA.Foundation.MetaInformation
{
    public static class MetaInformation
    {
        private static bool _initialized = false;

        /// <summary>
        /// Init the feature. You can provide several things here to setup 
        /// the meta info feature on your needs.
        /// </summary>
        /// <param name="collection">Locator Service collection that could be used to register all necessary meta information.</param>
        /// <param name="basicLocator">Basic locator used to register list items. The instance of the meta information and this thing must be the same.</param>
        public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            // Only the first call has any effect; later calls return without touching either
            // locator, so they cannot change its setup. The flag is not synchronized between
            // threads.
            if (_initialized) return;

            BasicLocator.Initialize(basicLocator);

            //Register list there
            collection.RegisterSingleton<IMetaInformationManager, MetaInformationManager>();

            // The handler is declared before it is assigned so the lambda can refer to itself and
            // remove itself on first use, making it run at most once.
            Action<IBasicLocator> onLocatorInitialized = null;
            onLocatorInitialized = locator =>
            {
                basicLocator.DeregisterFromLocatorIsInitialized(onLocatorInitialized);
            };
            basicLocator.RegisterOnLocatorIsInitialized(onLocatorInitialized);

            _initialized = true;
        }
    }
}
