/*
 * Registers the platform-independent tone-generation services as singletons.
 * ToneGenerationParameters and AcousticTone are each registered under both their interface and
 * their concrete type. Meta-information registration is deferred until the locator reports it is
 * initialized.
 */
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;

namespace RENBEVIA.Foundation.Audio;

internal static class AudioBase
{
    public static void Init(IBasicServiceCollection collection, IBasicLocator basicLocator)
    {
        collection.RegisterManySingleton<ToneGenerationParameters>(new[] { typeof(IToneGenerationParameters), typeof(ToneGenerationParameters) });
        collection.RegisterManySingleton<AcousticTone>(new[] { typeof(IAcousticTone), typeof(AcousticTone) });

        collection.RegisterSingleton<Utilities>();
        collection.RegisterSingleton<LowPassFilterGenerator>();
        collection.RegisterSingleton<PulseEncoder>();
        collection.RegisterSingleton<IToneService, ToneService>();
        collection.RegisterSingleton<IToneGenerationConfigurator, ToneGenerationConfigurator>();

        basicLocator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);

        // The handler removes itself before doing its work, so the meta-information is registered
        // once even if the locator raises initialization again.
        void OnLocatorIsInitialized(IBasicLocator locator)
        {
            basicLocator.DeregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
            RegisterMetaInformation(locator);
        }
    }

    private static void RegisterMetaInformation(IBasicLocator locator)
    {
        // Runs only from that handler, after the locator has signalled initialization.
        var metaInformationManager = locator.Resolve<IMetaInformationManager>();
        var metaInformationData = MetaInformationData.FromType(typeof(AudioBase));
        metaInformationManager.RegisterInformation(metaInformationData);
    }
}
