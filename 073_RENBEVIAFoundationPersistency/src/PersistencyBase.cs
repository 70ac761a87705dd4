/*
 * Registers the persistency services in a basic service collection at most once, and waits until
 * the locator reports it is initialized before adding meta information. Init runs shared setup,
 * registers the parameter checker and builder as singletons, and hooks a callback that resolves
 * the meta information manager.
 */
using System;
using Component.Contracts;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.MetaInformation;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Internal;
using RENBEVIA.Foundation.Shared.Abstractions;

namespace RENBEVIA.Foundation.Persistency;

internal static class PersistencyBase
{
    #region Fields

    /// <summary>
    /// Set at the end of Init, so later calls return before registering anything again.
    /// </summary>
    private static bool _initialized;

    #endregion

    #region Methods

    #region public

    internal static void Init(IBasicServiceCollection collection, 
        IBasicLocator basicLocator, 
        IConfigurationService configurationService)
    {
        // Registered before delegating, so this happens on every call to this overload.
        collection.RegisterInstance<IConfigurationService>(configurationService);
        
        Init(collection, basicLocator);
    }
    
    public static void Init(IBasicServiceCollection collection, 
        IBasicLocator basicLocator)
    {
        if (_initialized)
        {
            return;
        }

        Shared.Shared.Init(collection, basicLocator);
        
        collection.RegisterSingleton<IHearingInstrumentParameterChecker, HearingInstrumentParameterChecker>();
        collection.RegisterSingleton<IHearingInstrumentParameterBuilder, HearingInstrumentParameterBuilder>();

        void OnLocatorOnLocatorIsInitialized(IBasicLocator locator)
        {
            Console.WriteLine("[Locator] Persistency On Locator Initialized.");
            // Deregisters itself first, so a later locator event does not register the meta
            // information again.
            basicLocator.DeregisterFromLocatorIsInitialized(OnLocatorOnLocatorIsInitialized);
            RegisterMetaInformation(locator);
        }

        basicLocator.RegisterOnLocatorIsInitialized(OnLocatorOnLocatorIsInitialized);
        _initialized = true;
        Console.WriteLine("[Locator] Persistency initialized.");
    }

    #endregion

    #region private

    
    private static void RegisterMetaInformation(IBasicLocator locator)
    {
        try
        {
            Console.WriteLine("[Locator] Adding Persistency To Meta Information.");
            var metaInfo = locator.Resolve<IMetaInformationManager>();
            var md = MetaInformationData.FromType(typeof(PersistencyBase));
            metaInfo.RegisterInformation(md);
        }
        catch (Exception ex)
        {
            // Failures are only logged, so an unresolvable manager does not escape the locator's
            // initialization callback.
            Console.WriteLine(ex.Message + "\n" + ex.StackTrace);
        }
    }

    #endregion

    #endregion
}
