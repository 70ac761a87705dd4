/*
 * Provides the Android entry point for the Bluetooth foundation. It first runs the shared
 * registrations from BluetoothBase, then initializes the Android builds of the FAPI protocol,
 * General, LifeCycle, Logger, Persistency and TaskExtension modules. Last, it registers the
 * Android implementations of the adapter, bonding, discovery, connection, MTU, hearing-aid profile
 * and ASHA services.
 */
using System;
using Android.App;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Adapter;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.Droid.Services;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.General.Droid;
using RENBEVIA.Foundation.LifeCycle.Droid;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Droid;
using RENBEVIA.Foundation.Persistency;
using RENBEVIA.Foundation.Persistency.Droid;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Droid
{
    public static class Bluetooth
    {
        /// <summary>
        /// Kept for older callers; the activity argument is ignored and the call is forwarded
        /// unchanged.
        /// </summary>
        [Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, Activity activity)
        {
            Init(serviceCollection, locator);
        }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // Runs first so the locator and shared registrations exist before the Android modules
            // initialize with the same locator.
            BluetoothBase.InitBase(serviceCollection, locator);
            // The FAPI protocol initializer takes only the service collection, unlike the other
            // modules, which also receive the locator.
            FapiProtocol.Droid.FapiProtocol.Init(serviceCollection);
            General.Droid.General.Init(serviceCollection, locator);
            LifeCycle.Droid.LifeCycle.Init(serviceCollection, locator);
            Logger.Droid.Logger.Init(serviceCollection, locator);
            Persistency.Droid.Persistency.Init(serviceCollection, locator);
            TaskExtension.Droid.TaskExtension.Init(serviceCollection, locator);
            // The platform services are registered last, after all module initializers have run.
            serviceCollection.RegisterSingleton<IAdapterService, AdapterService>();
            serviceCollection.RegisterSingleton<IBondingService, BondingService>();
            serviceCollection.RegisterSingleton<IDiscoveryService, DiscoveryService>();
            serviceCollection.RegisterSingleton<INativeConnectionService, NativeConnectionService>();
            serviceCollection.RegisterSingleton<IControlChannel, ControlChannelNative>();
            serviceCollection.RegisterSingleton<IAdapter, Services.Adapter>();
            serviceCollection.RegisterSingleton<IMtuService, MtuService>();
            serviceCollection.RegisterSingleton<IHearingAidProfileService, HearingAidProfileService>();
            serviceCollection.RegisterSingleton<IAshaService, AshaService>();
            serviceCollection.RegisterSingleton<ILeBelroTo, LeBelroTo>();
        }
    }
}
