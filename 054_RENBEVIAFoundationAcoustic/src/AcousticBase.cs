/*
 * Wires the acoustic module into a service collection and locator. It first initializes the basic
 * locator and the meta-information and shared modules, then registers the hearing-system factory,
 * brand parser and random ARC address provider as singletons. Registering this module's meta
 * information waits until the locator reports that it is initialized.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Brand;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;
using RENBEVIA.Foundation.Shared;

namespace RENBEVIA.Foundation.Acoustic
{
    internal static class AcousticBase
    {
        public static void Init(IBasicServiceCollection collection, IBasicLocator locator)
        {
            BasicLocator.Initialize(locator);
            MetaInformation.MetaInformation.Init(collection, locator);
            RENBEVIA.Foundation.Shared.Shared.Init(collection, locator);
            
            collection.RegisterSingleton<IHearingSystemFactory, HearingSystemFactory>();
            collection.RegisterSingleton<IBrandParser, BrandParser>();
            collection.RegisterSingleton<IRandomArcAddressProvider, RandomArcAddressProvider>();
            
            // Meta information is registered only from this callback, so the manager is resolved
            // after initialization rather than during Init.
            locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);
            return;
            
            void OnLocatorInitialized(IBasicLocator l)
            {
                // The handler deregisters itself before doing its work, so later initialization
                // notifications do not register the meta information again.
                l.DeregisterFromLocatorIsInitialized(OnLocatorInitialized);
                RegisterMetaInformation(l);
            }
        }
        
        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            var metaInformation = locator.Resolve<IMetaInformationManager>();
            var metaInformationData = MetaInformationData.FromType(typeof(AcousticBase));

            metaInformation.RegisterInformation(metaInformationData);
        }
    }
}
