/*
 * Sets up the shared library: it hands the locator to BasicLocator, initialises MetaInformation,
 * and registers the converters, providers and label parser as singletons. It then subscribes a
 * one-shot callback that registers meta information built from the Shared type once the locator
 * reports it is initialised. The _initialized flag turns any call after a completed one into a
 * no-op.
 */
using System;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Internal;

namespace RENBEVIA.Foundation.Shared
{
    public static class Shared
    {
        private static bool _initialized;

        public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
        {
            // The flag is set only after every step below has run, so if one of them throws, a
            // later call runs the whole sequence again.
            if (_initialized)
            {
                return;
            }

            BasicLocator.Initialize(basicLocator);
            
            MetaInformation.MetaInformation.Init(collection, basicLocator);

            collection.RegisterSingleton<IProgramNameLabelParser, ProgramNameLabelParser>();
            collection.RegisterSingleton<IVolumeConverter, VolumeConverter>();
            collection.RegisterSingleton<ICrosVolumeConverter, CrosVolumeConverter>();
            collection.RegisterSingleton<ISoundBalanceConverter, SoundBalanceConverter>();
            collection.RegisterSingleton<ITinnitusVolumeConverter, TinnitusVolumeConverter>();
            collection.RegisterSingleton<IVolumeProvider, VolumeProvider>();
            collection.RegisterSingleton<ITinnitusVolumeProvider, TinnitusVolumeProvider>();
            collection.RegisterSingleton<ISoundBalanceProvider, SoundBalanceProvider>();
            collection.RegisterSingleton<ICrosVolumeProvider, CrosVolumeProvider>();

            // Declared as null first so the lambda can refer to itself when it deregisters.
            Action<IBasicLocator> onLocatorIsInitialized = null;
            onLocatorIsInitialized = locator =>
            {
                Console.WriteLine("[Locator] Shared On Locator Initialized.");

                // Be sure to not register the same meta information twice.
                basicLocator.DeregisterFromLocatorIsInitialized(onLocatorIsInitialized);

                // Uses the locator passed to the callback rather than the one captured from Init.
                RegisterMetaInformation(locator);
            };

            basicLocator.RegisterOnLocatorIsInitialized(onLocatorIsInitialized);
            
            _initialized = true;

            Console.WriteLine("[Locator] Shared initialized.");
        }
        
        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            try
            {
                Console.WriteLine("[Locator] Adding Shared To Meta Information.");
                
                var manager = locator.Resolve<IMetaInformationManager>();
                var metaInformation = MetaInformationData.FromType(typeof(Shared));
                    
                manager.RegisterInformation(metaInformation);
            }
            catch (Exception e)
            {
                // Any failure, such as the manager not resolving, is written to the console and
                // swallowed, so it does not escape the locator callback.
                Console.WriteLine($"{e.Message}\n{e.StackTrace}");
            }
        }
    }
}
