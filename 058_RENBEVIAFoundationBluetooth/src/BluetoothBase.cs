/*
 * Sets up the Bluetooth foundation's dependency registrations shared across platforms, and routes
 * the BLE plugin's trace output into the Foundation logger. InitBase first initializes the basic
 * locator and the MetaInformation and Shared modules. It then registers discovery, parsers,
 * protocols, feature singletons and GATT access services into the passed service collection.
 * Finally it hooks the plugin's trace and defers metadata registration until the locator reports
 * it is initialized. The metadata step needs a resolvable IMetaInformationManager, which is why it
 * waits for the locator callback rather than running inline.
 */
using System;
using System.Text;
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.Configuration;
using RENBEVIA.Foundation.Bluetooth.Communication.FitBitData;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.HiState;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.MetaInformation;
using RENBEVIA.Foundation.Shared;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth
{
    internal static class BluetoothBase
    {
        public static void InitBase(IBasicServiceCollection collection, IBasicLocator locator)
        {
            // The static locator is initialized before anything else so that the module
            // initializers below, which receive the same locator, work against it.
            BasicLocator.Initialize(locator);
            MetaInformation.MetaInformation.Init(collection, locator);
            Shared.Shared.Init(collection, locator);
            collection.RegisterSingleton<IDiscovery, Discovery.Discovery>();
            collection.RegisterSingleton<IDiscoveryInformation, DiscoveryInformation>();
            collection.RegisterSingleton<IFapiCommunicationFactory, FapiGattCommunicationFactory>();
            collection.RegisterSingleton<ITrackHelper, TrackHelper>();
            //IBluetoothLE register
            collection.RegisterInstance<IBluetoothLE>(CrossBluetoothLE.Current);
            // Converter
            collection.Register<IAdvertisingDataParser, AdvertisingDataParser>();
            // Converters here use Register rather than RegisterSingleton; changing the
            // registration kind changes how instances are shared between consumers.
            collection.Register<IGattVersionConverter, GattVersionConverter>();
            collection.Register<ISerialNumberParser, SerialNumberParser>();
            collection.Register<IStreamingSourceParser, StreamingSourceParser>();
            // Communication
            collection.Register<IActiveProgramInfoProtocol, ActiveProgramInfoProtocol>();
            collection.Register<IFapiCommandProtocol, FapiCommandProtocol>();
            collection.Register<IAdvancedCommandProtocol, AdvancedCommandProtocol>();
            collection.Register<IBasicCommandProtocol, BasicCommandProtocol>();
            collection.Register<IRandomArcAddressProvider, RandomArcAddressProvider>();
            collection.Register<IHiTypeParser, HiTypeParser>();
            collection.Register<IHiStateConverter, HiStateConverter>();
            collection.Register<IBrandParser, BrandParser>();
            // UnknownStepCallback is registered against several interface types in one call,
            // listed by typeof.
            collection.RegisterManySingleton<UnknownStepCallback>(typeof(IUndefinedParameterNotifier),
                typeof(IUnknownStepCallback), typeof(IUndefinedParameterNotifier));
            collection.Register<IBondingTableConverter, BondingTableConverter>();
            collection.RegisterSingleton<IConfigFileReader, ConfigFileReader>();
            collection.RegisterSingleton<IConfigFileProtocol, ConfigFileProtocol>();
            collection.RegisterSingleton<IGapService, GapService>();
            collection.RegisterSingleton<IGattDiscoveryService, GattDiscoveryService>();
            collection.Register<IFitBitDataReader, FitBitDataReader>();
            collection.Register<IFitBitDataParser, FitBitDataParser>();
            collection.Register<IHearingSystemFactory, HearingSystemFactory>();
            collection.Register<IFapiConfigurationReader, FapiConfigurationReader>();
            // Extensions
            collection.RegisterSingleton<IDependentFeature, DependentFeature>();
            // Protocols
            collection.RegisterSingleton<IAuxMode, AuxMode>();
            collection.RegisterSingleton<IBabyBoomer, BabyBoomer>();
            collection.RegisterSingleton<IFourBandEqualizer, FourBandEqualizer>();
            collection.RegisterSingleton<IIndicators, Indicators>();
            collection.RegisterSingleton<IPowerManagement, PowerManagement>();
            collection.RegisterSingleton<IProgramHandling, ProgramHandling>();
            collection.RegisterSingleton<IRcuConfiguration, RcuConfiguration>();
            collection.RegisterSingleton<ISignalRouting, SignalRouting>();
            collection.RegisterSingleton<IUserConfigurableFeatures, UserConfigurableFeatures>();
            collection.RegisterSingleton<IUserControl, UserControl>();
            collection.RegisterSingleton<IWireless, Wireless>();
            collection.RegisterSingleton<IWirelessBt, WirelessBt>();
            collection.RegisterSingleton<IDeviceIdentification, DeviceIdentification>();
            collection.RegisterSingleton<IIntelliZoom, IntelliZoom>();
            collection.RegisterSingleton<IChannelGain, ChannelGain>();
            collection.RegisterSingleton<IVersionInfo, VersionInfo>();
            collection.RegisterSingleton<IMotionSensor, MotionSensor>();
            // Utils
            collection.RegisterSingleton<IChannelGainInformation, ChannelGainInformation>();
            collection.RegisterSingleton<IParameterChecker, ParameterChecker>();
            collection.RegisterSingleton<IRandomIdGenerator, RandomIdGenerator>();
            // Gatt
            collection.RegisterSingleton<ICharacteristicsConverter, CharacteristicsConverter>();
            collection.RegisterSingleton<INativeCharacteristicProvider, NativeCharacteristicProvider>();
            collection.RegisterSingleton<ICharacteristicAccess, CharacteristicAccess>();
            collection.RegisterSingleton<IProgrammingConnection, ProgrammingConnection>();
            collection.RegisterSingleton<IManualConnectionService, ManualConnectionService>();
            collection.RegisterSingleton<IDeviceFactory, DeviceFactory>();
            collection.RegisterSingleton<ITemporaryHiSettings, TemporaryHiSettings>();
            collection.RegisterSingleton<IHearingLossAssessment, HearingLossAssessment>();
            collection.RegisterSingleton<IEasyFit, EasyFit>();
            collection.RegisterSingleton<ITvStreamer, TvStreamer>();
            collection.RegisterSingleton<INoiseReduction, NoiseReduction>();
            // Installs the trace hook during InitBase, so plugin messages are logged from this
            // point on, before the locator is initialized.
            LogBlePlugin();
            // Metadata registration resolves IMetaInformationManager, so it is deferred until the
            // locator signals initialization instead of running now.
            locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);
            return;

            // A local function is used so it can pass itself to the deregistration call; both
            // calls use the same method, so removal matches the earlier registration.
            void OnLocatorInitialized(IBasicLocator a)
            {
                // Deregistering first makes the metadata registration run once, even if the
                // initialization event is raised again.
                a.DeregisterFromLocatorIsInitialized(OnLocatorInitialized);
                RegisterMetaInformation(a);
            }
        }

        /// <summary>
        ///     Register the own trace implementation for logging it with the Foundation logger
        /// </summary>
        private static void LogBlePlugin()
        {
            // The lambda forwards every plugin trace call to the two-argument overload below.
            Trace.TraceImplementation = (message, args) => LogBlePlugin(message, args);
        }

        /// <summary>
        /// Builds an argument list in which each argument is followed by ';'. For message
        /// "Connected" with args {5, "L"}, the logged text is "[BLEPlugin] Connected; Args = 5;L;".
        /// With null or empty args, the text ends in "Args = ".
        /// </summary>
        private static void LogBlePlugin(string message, object?[]? args)
        {
            var sb = new StringBuilder();
            if (args != null && (args.Length > 0))
                foreach (var arg in args)
                    sb.Append($"{arg};");
            // Messages containing any of these fragments are dropped, keeping frequent
            // advertisement and discovery traces out of the log. The match is a case-sensitive
            // substring check.
            if (message.Contains("Adv rec")) return;
            if (message.Contains("Created Device")) return;
            if (message.Contains("Parsing Advertisement: Ignoring Advertisement entry for key")) return;
            if (message.Contains("DiscoveredPeripheral: {")) return;

            // Every message that passes the filter is logged on the Info channel, whatever level
            // the plugin meant.
            Log.Message($"[BLEPlugin] {message}; Args = {sb}", forcedLogChannels: LogChannels.Info);
        }

        /// <summary>
        /// Called once from the locator-initialized callback; it publishes metadata built from the
        /// BluetoothBase type.
        /// </summary>
        private static void RegisterMetaInformation(IBasicLocator locator)
        {
            try
            {
                var metaManager = locator.Resolve<IMetaInformationManager>();
                var metaInformation = MetaInformationData.FromType(typeof(BluetoothBase));
                metaManager.RegisterInformation(metaInformation);
            }
            catch (Exception exception)
            {
                // Any failure while resolving or registering is written to the console and
                // swallowed, so the callback never throws into the locator.
                Console.WriteLine(exception);
            }
        }
    }
}
