/*
 * Builds the app's dependency injection container at startup and fills it with the services, pages
 * and view models the app resolves later. Init creates a DryIoc container with a Microsoft DI
 * adapter and stores it in App.Container. Run reads it back and wraps it in a locator adapter that
 * becomes the static BasicLocator. Registrations arrive two ways: directly through the locator,
 * and through a ServiceCollection that ConfigureServices copies into the container in one step.
 * Run then resolves services to set up logging, migration, branding, debug entries, the digital
 * assistant and auth token providers, calling the subclass's abstract steps at fixed points.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.ApplicationContext;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using Component.Branding.Abstractions.Enums;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.MAUI;
using Component.DigitalAssistant.ViewModel.EvvidorAssist;
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.Telecare.Chat.Services;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DRALADEX.Core;
using DRALADEX.Core.Adapters;
using DRALADEX.Core.AppCenter;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.Components.Logging;
using DRALADEX.Core.Components.RemoteControl;
using DRALADEX.Core.Components.Simulation;
using DRALADEX.Core.DataSender;
using DRALADEX.Core.DataSender.Contracts;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.Core.DebugPages.Services;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.ActivitiyIndicatorFactory;
using DRALADEX.Core.Services.ApplicationContext;
using DRALADEX.Core.Services.AppRating;
using DRALADEX.Core.Services.AuthenticationProvider;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.CallControl;
using DRALADEX.Core.Services.ConsentActivationProvider;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.DataSender;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.LoggingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.FitPacketTracking;
using DRALADEX.Core.Services.FlightMode;
using DRALADEX.Core.Services.ForegroundService;
using DRALADEX.Core.Services.GenericPageProvider;
using DRALADEX.Core.Services.HandsFree;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.InternalDataCollection;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.MetaInformation;
using DRALADEX.Core.Services.MotionDetection;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.PairingManager.DisplayDiscoveryResult;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.Prepare;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Repositories.Remote;
using DRALADEX.Core.Services.SendLogs;
using DRALADEX.Core.Services.TableOperations;
using DRALADEX.Core.Services.Telecare;
using DRALADEX.Core.Services.Telecare.Connection;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Toolbar;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.TvSound;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.VideoCall;
using DRALADEX.Core.Services.WearingTime;
using DRALADEX.Core.Services.WearingTime.HIOperationTime;
using DRALADEX.Core.Settings.Services;
using DRALADEX.Core.ViewModels.NormeVan;
using DRALADEX.Core.ViewModels.AudioStreamUsage;
using DRALADEX.Core.ViewModels.Audiologist;
using DRALADEX.Core.ViewModels.CallControl;
using DRALADEX.Core.ViewModels.ControlCenter;
using DRALADEX.Core.ViewModels.DAEvents;
using DRALADEX.Core.ViewModels.DataSender;
using DRALADEX.Core.ViewModels.DirectRemoteFitting;
using DRALADEX.Core.ViewModels.Help;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.HandsFree;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.ViewModels.Logs;
using DRALADEX.Core.ViewModels.LowBatteryIntervals;
using DRALADEX.Core.ViewModels.MetaInformation;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.PowerOnDelays;
using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.ViewModels.ProgramSetup;
using DRALADEX.Core.ViewModels.RateTheApp;
using DRALADEX.Core.ViewModels.Setup;
using DRALADEX.Core.ViewModels.Settings;
using DRALADEX.Core.ViewModels.Settings.AppSettings;
using DRALADEX.Core.ViewModels.Settings.Version;
using DRALADEX.Core.ViewModels.Settings.Wellbeing;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Core.ViewModels.TvSound;
using DRALADEX.Core.ViewModels.UserStatisficationPopup;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.NormeVan;
using DRALADEX.Core.Views.Audiologist;
using DRALADEX.Core.Views.AudioStreamUsage;
using DRALADEX.Core.Views.CallControl;
using DRALADEX.Core.Views.ControlCenter;
using DRALADEX.Core.Views.DataSender;
using DRALADEX.Core.Views.DAEvents;
using DRALADEX.Core.Views.DirectRemoteFitting;
using DRALADEX.Core.Views.Help;
using DRALADEX.Core.Views.HandsFree;
using DRALADEX.Core.Views.Imprint;
using DRALADEX.Core.Views.Logs;
using DRALADEX.Core.Views.LowBatteryIntervals;
using DRALADEX.Core.Views.MetaInformation;
using DRALADEX.Core.Views.Permission;
using DRALADEX.Core.Views.PowerOnDelays;
using DRALADEX.Core.Views.PairingSetup;
using DRALADEX.Core.Views.PairingSetup.Acoustic;
using DRALADEX.Core.Views.PairingSetup.BLE;
using DRALADEX.Core.Views.PairingSetup.QRCode;
using DRALADEX.Core.Views.PairingSetup.Telecare;
using DRALADEX.Core.Views.ProgramSetup;
using DRALADEX.Core.Views.RateTheApp;
using DRALADEX.Core.Views.Setup;
using DRALADEX.Core.Views.Settings;
using DRALADEX.Core.Views.Settings.AppSettings;
using DRALADEX.Core.Views.Settings.Version;
using DRALADEX.Core.Views.Settings.Wellbeing;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.DebugPages;
using DRALADEX.DebugPages.Contracts;
using DRALADEX.Maui.Components;
using DRALADEX.Maui.Views;
using DRALADEX.Maui.Views.NormeVan;
using DRALADEX.Maui.Views.Home;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Services;
using VideoCall.Ui.Views;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Logger;
using VersionTrackingService = DRALADEX.Core.Services.Tracking.VersionTrackingService;
using static Component.HearingAidSimulation.Persistency.Startup;
using static Component.HearingAidSimulation.Startup;
using static Component.HearingAidSimulation.Wellbeing.Startup;

namespace DRALADEX.Maui
{
    /// <summary>
    /// Base for a platform bootstrapper: a subclass supplies the native, foundation, acoustic,
    /// database, configuration, branding and platform registrations. Init must run before Run,
    /// because Run reads the container that Init stored in App.Container. The class holds no
    /// instance state of its own; everything it builds lives in App.Container and the static
    /// BasicLocator.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class BootstrapperBase
    {
        /// <summary>
        /// File name for the main app database. It is separate from the Fakes_DB.db file that Run
        /// creates in the app data directory for the simulated hearing aids.
        /// </summary>
        public static readonly string DatabaseFileName = "DRALADEX_DB.db";

        /// <summary>
        /// First step of Run. It is called before ComponentsStartup.Init and before
        /// BasicLocator.Initialize, so an implementation can reach the container only through
        /// App.Container, not through the static locator.
        /// </summary>
        protected abstract void RegisterNativeServices();

        /// <summary>
        /// Creates the container and stores it in App.Container. Its rules: registering a
        /// disposable transient does not throw; registering a service that already has a default
        /// registration replaces it unless the call says otherwise, which the NullDiagnosticService
        /// step in Run depends on; and a constructor is chosen by which of its arguments can be
        /// resolved. WithDependencyInjectionAdapter returns a wrapping container that is cast back
        /// to Container. Calling Init again puts a new container into App.Container.
        /// </summary>
        public void Init()
        {
            App.Container = new Container(
                rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                    .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                    .With(FactoryMethod.ConstructorWithResolvableArguments))
                .WithDependencyInjectionAdapter() as Container;
        }

        /// <summary>
        /// Performs all registration and startup work in a fixed order on the container from Init.
        /// The services argument goes only to ComponentsStartup.Init; ConfigureServices builds a
        /// separate ServiceCollection of its own. Steps that resolve services sit below the
        /// registrations they use. For example, PerformDatabaseMigration resolves IDbUpdateService
        /// and IFoundationConfigurationManager, which RegisterAppClasses adds during
        /// ConfigureServices. Keep each resolving step below the registrations it relies on.
        /// </summary>
        public void Run(IServiceCollection services)
        {
            // initialize the application
            var container = App.Container as Container;

            RegisterNativeServices();
            // ComponentsStartup receives both the container and the external services collection.
            // It runs before the locator adapter is created.
            ComponentsStartup.Init(container!, services);

            // The adapter wraps the same container, so registrations made through the locator and
            // through direct container calls end up in one place. After Initialize, the static
            // BasicLocator.CurrentBasic is this adapter; PerformDatabaseMigration and
            // InitializeAppNavigation read it.
            var locator = new DryIocLocatorAdapter(container!);
            BasicLocator.Initialize(locator);
            // LocatorInitialized is added to the on-initialized listeners here. The loop further
            // down calls all listeners the locator knows at that point, and this one removes
            // itself when it is called.
            locator.RegisterOnLocatorIsInitialized(LocatorInitialized);

            // Registered as a singleton here and resolved further down. GetLogChannel,
            // InitializeLogEncryption and SetDefaultEnvironment are called on that one instance.
            locator.RegisterSingleton<IInitializationHelper, InitializationHelper>();

            // The adapter is passed both as the registration target and as the locator, so the
            // subclass registers and resolves through one object.
            RegisterFoundationClasses(locator, locator);
            // Sets the static RTAppData.IsAlphaBuild flag to false before ConfigureFoundation and
            // the later steps run.
            RTAppData.IsAlphaBuild = false;

            ConfigureFoundation(locator);

            // The views, view models, debug services, essentials and app classes enter the
            // container here in one Populate call. Services that later steps resolve, such as
            // IDebugViewItemService, IAuthenticationService and ILogRepository, come from this
            // step.
            ConfigureServices(container!);

            // The subclass registers the main database after ConfigureServices has added the
            // table, repository and database classes.
            RegisterDatabase(locator);
            // The simulated hearing aids of the debug pages keep their state in a database of their own.
            container!.AddFakesDatabase(Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "Fakes_DB.db"))
                .AddRepositories().AddEntityCreators().AddHearingAidSimulation().AddWellbeingSimulation();

            // Settings components are initialized before the subclass's app configuration step.
            // Both run before the on-initialized listeners fire.
            SettingsStartup.Init(container!);
            InitializeAppConfiguration();

            // Calls each listener the locator has collected, passing the locator itself.
            // LocatorInitialized, added earlier in Run, is among them and removes itself from the
            // list when called.
            foreach (var listener in locator.GetAllOnInitializedListener())
            {
                listener(locator);
            }

            // Maps navigation and registers view paths. The NavigationMapper it resolves comes
            // from RegisterAppClasses.
            InitializeAppNavigation();

            // adding NullDiagnosticService before the InitializeLogger. This will make sure that the NullDiagnosticService will be dependency injected.
            // after the InitializeLogger (where foundation initializes their service) it will be overridden by foundations service.
            locator.Register<IDiagnosticService, NullDiagnosticService>();

            // GetLogChannel is asynchronous. .Result blocks the startup thread until the channel
            // is known, and the logger is initialized with it. An exception from that task
            // surfaces here wrapped in an AggregateException.
            var initializationHelper = locator.Resolve<IInitializationHelper>();
            InitializeLogger(initializationHelper.GetLogChannel().Result);

            // Log encryption and the default environment are set right after the logger exists,
            // before the migration, branding and feature initialisation below.
            initializationHelper.InitializeLogEncryption();
            initializationHelper.SetDefaultEnvironment();

            PerformDatabaseMigration();
            PerformBranding();
            // RegisterDebugPages gets the container's IServiceProvider. Its menu entries resolve
            // their navigation targets through it only when an entry is chosen, not now.
            RegisterDebugPages(locator.Resolve<IServiceProvider>());
            // The digital assistant adapter and chat content handler are registered before the
            // foundation Bluetooth features below initialize against the locator.
            RegisterDigitalAssistantDependencies(locator, locator);
            RENBEVIA.Foundation.Bluetooth.HeadsetMode.HeadsetMode.Init(locator);
            RENBEVIA.Foundation.Bluetooth.Wellbeing.Wellbeing.Init(locator);
            RENBEVIA.Foundation.Bluetooth.DigitalAssistant.DigitalAssistantBase.Init(locator);
            // Resolves ISoundPlayManager, so it has to stay below the foundation registrations it
            // comes from.
            ConfigureVolumeCheck(locator);
            // Token providers are attached to IAuthenticationService once the container has been
            // populated.
            RegisterAuthProvider(locator);
            RegisterDataCollectionDependencies(locator);
            // Calls ClearOldEntries on the log repository once all registrations are in place.
            // ILogRepository is the LogRepository singleton added in RegisterAppClasses.
            container.GetService<ILogRepository>().ClearOldEntries(1);
            // Registered last, as a DryIoc decorator with singleton reuse. A resolve of
            // IAppCenterTracker returns an AppCenterTrackerDecorator that wraps the
            // IAppCenterTracker registration beneath it.
            container.Register<IAppCenterTracker, AppCenterTrackerDecorator>(Reuse.Singleton, setup: Setup.Decorator);
        }

        /// <summary>
        /// Called after SettingsStartup.Init and before the on-initialized listeners run.
        /// </summary>
        protected abstract void InitializeAppConfiguration();

        /// <summary>
        /// Called right after the locator and IInitializationHelper are registered. It runs before
        /// RTAppData.IsAlphaBuild is set and before ConfigureServices.
        /// </summary>
        protected abstract void RegisterFoundationClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator);

        /// <summary>
        /// Called after PerformDatabaseMigration and before the debug pages are registered.
        /// </summary>
        protected abstract void PerformBranding();

        /// <summary>
        /// Called after ConfigureServices and before the fakes database is added. It receives the
        /// locator adapter as its registration target.
        /// </summary>
        protected abstract void RegisterDatabase(IBasicServiceCollection serviceCollection);

        /// <summary>
        /// Collects the Microsoft DI registrations in a fresh ServiceCollection and copies them
        /// into the DryIoc container with one Populate call at the end. The order of the Register
        /// calls below is the order in which the descriptors reach Populate. The subclass's
        /// platform classes come last, after the app classes.
        /// </summary>
        private void ConfigureServices(IContainer container)
        {
            var serviceCollection = new ServiceCollection();

            RegisterDataSenderClasses(serviceCollection);
            RegisterViewModels(serviceCollection);
            RegisterViews(serviceCollection);
            RegisterCloudProgrammerClasses(serviceCollection);
            RegisterEssentials(serviceCollection);
            RegisterDebugService(serviceCollection);
            RegisterAppClasses(serviceCollection);
            RegisterPlatformSpecificClasses(serviceCollection);
            container.Populate(serviceCollection);
        }

        /// <summary>
        /// Registers each page type as transient, so every resolve builds a new page. Each page
        /// type in this list is also bound to a navigation path in InitializeViewRepository, so a
        /// new page needs an entry in both places.
        /// </summary>
        private static void RegisterViews(IServiceCollection serviceCollection)
        {
            serviceCollection.AddTransient<DebugPage>();
            serviceCollection.AddTransient<EventDebugPage>();
            serviceCollection.AddTransient<EnvironmentSwitchDebugPage>();
            serviceCollection.AddTransient<LogGeneratorDebugPage>();

            serviceCollection.AddTransient<LogPage>();
            serviceCollection.AddTransient<FakeHearingAidsPage>();

            serviceCollection.AddTransient<SetupSelectionPage>();
            serviceCollection.AddTransient<AccessCodePage>();
            serviceCollection.AddTransient<ManualBrandSelectionPage>();

            serviceCollection.AddTransient<QRCodeScanningPage>();
            serviceCollection.AddTransient<QRCodeScanFailurePage>();
            serviceCollection.AddTransient<QRCodeScanSuccessPage>();

            serviceCollection.AddTransient<TelecareCodeSetupPage>();

            serviceCollection.AddTransient<BLEPairingPage>();
            serviceCollection.AddTransient<BLEPairingFailedPage>();
            serviceCollection.AddTransient<BLENotPairedPage>();
            serviceCollection.AddTransient<BLEInstructionsPage>();
            serviceCollection.AddTransient<DiscoveredDevicesPage>();

            serviceCollection.AddTransient<HICategorySelectionPage>();
            serviceCollection.AddTransient<AcousticConnectionInstructionPage>();
            serviceCollection.AddTransient<AcousticConnectionConfirmationPage>();

            serviceCollection.AddTransient<ConnectionSuccessPage>();

            serviceCollection.AddTransient<ProgramSelectorPage>();
            serviceCollection.AddTransient<UniversalTinnitusConfigurationPage>();
            serviceCollection.AddTransient<ProgramConfigurationPage>();
            serviceCollection.AddTransient<TinnitusConfigurationPage>();
            serviceCollection.AddTransient<DirectionalHearingConfigurationPage>();

            serviceCollection.AddTransient<HomePage>();
            serviceCollection.AddTransient<DirectRemoteFittingPage>();
            serviceCollection.AddTransient<PracticeInfoPage>();

            serviceCollection.AddTransient<SettingsPage>();
            serviceCollection.AddTransient<HearingAidSettingsPage>();
            serviceCollection.AddTransient<AppSettingsPage>();
            serviceCollection.AddTransient<HelpPage>();
            serviceCollection.AddTransient<VersionsPage>();

            serviceCollection.AddTransient<ImprintPage>();
            serviceCollection.AddTransient<LegalNoticePage>();
            serviceCollection.AddTransient<AppInfoPage>();
            serviceCollection.AddTransient<PrivacyPolicyPage>();
            serviceCollection.AddTransient<TermsAndConditionsPage>();
            serviceCollection.AddTransient<PersonalDataPage>();

            serviceCollection.AddTransient<LowBatteryInterval>();
            serviceCollection.AddTransient<PowerOnDelays>();

            serviceCollection.AddTransient<HandsFreePage>();
            serviceCollection.AddTransient<BrandWelcomePage>();
            serviceCollection.AddTransient<DataSenderDebugPage>();
            serviceCollection.AddTransient<LogSwitchPage>();
            serviceCollection.AddTransient<TelecareConsentPage>();
            serviceCollection.AddTransient<PushNotificationDebugPage>();
            serviceCollection.AddTransient<VideoCallDebugPage>();
            serviceCollection.AddTransient<TelecareConsentPersonalDataPage>();
            serviceCollection.AddTransient<PermissionPage>();
            serviceCollection.AddTransient<NormeVanPage>();
            serviceCollection.AddTransient<AudioStreamUsage>();
            serviceCollection.AddTransient<LoadedAssembliesPage>();
            serviceCollection.AddTransient<CallControlPage>();
            serviceCollection.AddTransient<WellbeingSettingsPage>();
            serviceCollection.AddTransient<MeasurementUnitSelectionPage>();
            serviceCollection.AddTransient<ForegroundServiceControlPage>();
            serviceCollection.AddTransient<UserRatingRequestDebugPage>();
            serviceCollection.AddTransient<DataCollectionDebugPage>();
            serviceCollection.AddTransient<WellbeingDataDebugView>();
            serviceCollection.AddTransient<ActivateStreamingInformationPage>();
            serviceCollection.AddTransient<TvSoundUnpairingPage>();
            serviceCollection.AddTransient<ControlCenterView>();
        }

        /// <summary>
        /// Registers the subclass's acoustic classes and then the foundation QR code classes. Both
        /// go through the same adapter, which acts as collection and locator.
        /// </summary>
        private void ConfigureFoundation(
            DryIocLocatorAdapter locatorAdapter)
        {
            RegisterAcousticClasses(locatorAdapter, locatorAdapter);
            RegisterQrCodeClasses(locatorAdapter, locatorAdapter);
        }

        /// <summary>
        /// Combines three TonePlayCheck flags with bitwise OR, so the Bluetooth adapter, audio
        /// stream and brand volume flags are all set in the single value passed to
        /// SetTonePlayCheck.
        /// </summary>
        private static void ConfigureVolumeCheck(
            DryIocLocatorAdapter locatorAdapter)
        {
            locatorAdapter.Resolve<ISoundPlayManager>().SetTonePlayCheck(
                RENBEVIA.Foundation.Audio.Abstractions.Models.TonePlayCheck.BluetoothAdapter
                | RENBEVIA.Foundation.Audio.Abstractions.Models.TonePlayCheck.AudioStream
                | RENBEVIA.Foundation.Audio.Abstractions.Models.TonePlayCheck.BrandVolume);
        }

        /// <summary>
        /// The data sender's storage service and constraint validator are singletons, so all their
        /// consumers share one instance of each.
        /// </summary>
        private static void RegisterDataSenderClasses(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IStorageService, DataSenderDbStorageService>();
            serviceCollection.AddSingleton<IDataSenderConstraintValidator, DataSenderConstraintValidator>();
        }

        /// <summary>
        /// One-shot listener: on its first call it removes itself from the locator's on-initialized
        /// list. After being added, it takes part in at most one listener notification.
        /// </summary>
        private static void LocatorInitialized(IBasicLocator locator)
        {
            locator.DeregisterFromLocatorIsInitialized(LocatorInitialized);
        }

        /// <summary>
        /// Fills the singleton IDebugViewItemService with debug menu entries. Most entries go
        /// through AddDebugViewItemService, which turns a title and a view path into a navigation
        /// action. The digital assistant, onboarding and crash entries supply their own actions.
        /// Every entry here passes false as the risk-relevance flag, except the crash entry, which
        /// uses the From overload without that flag. After all entries are added, the loop renames
        /// selected entries in Options.
        /// </summary>
        private static void RegisterDebugPages(IServiceProvider serviceProvider)
        {
            var debugPageService = serviceProvider.GetRequiredService<IDebugViewItemService>();

            // The order of these calls is the order in which the entries are added to the service.
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Logs", DraladexViewPaths.LogPage);
            // The fake hearing aids page has a path and a view model, and no other way in.
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Fake Hearing Aids", DraladexViewPaths.FakeHearingAidsPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "DA Events", DraladexViewPaths.EventDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Select Environment", DraladexViewPaths.EnvironmentSwitchDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Generate Logs", DraladexViewPaths.LogGeneratorDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "PracticeInfo", DraladexViewPaths.PracticeInfoPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "TelecareConsent", DraladexViewPaths.TelecareConsentPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Foreground Service Control", DraladexViewPaths.ForegroundServiceControlPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Push Notification", DraladexViewPaths.PushNotificationDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Video Call", DraladexViewPaths.VideoCallDebugPage);

            // The HAAS Info entry is added only when the static app record config reports
            // HearAsService.
            if (DRALADEX.Core.Services.Bootstrapper.AppRecordConfig.AppRecord == AppRecord.HearAsService)
            {
                AddDebugViewItemService(serviceProvider, false, debugPageService, "HAAS Info", DraladexViewPaths.HearingAsServiceDebugPage);
            }

            // Calls NavigateToDa with isDigitalAssistant false and getContext true, which requests
            // the assistant's context information without navigating.
            debugPageService.RegisterDebugViewItem(DebugViewItem.From("Digital Assistant Context Information", false, () => NavigateToDa(serviceProvider, false, true)));
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Data Sender", DraladexViewPaths.DataSenderDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Log Switch", DraladexViewPaths.LogSwitchPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Loaded Assemblies", DraladexViewPaths.LoadedAssembliesPage);

            // Calls NavigateToDa with isDigitalAssistant true, which puts the record's assistant
            // view model into debug mode and then navigates to the assistant.
            debugPageService.RegisterDebugViewItem(DebugViewItem.From("Digital Assistant", false, () => NavigateToDa(serviceProvider, true)));
            // Shows the onboarding flow in its debug scope. The onboarding service is resolved
            // when the entry is chosen.
            debugPageService.RegisterDebugViewItem(DebugViewItem.From("Onboarding", false, () => serviceProvider.GetRequiredService<IOnboardingService>().Show(OnboardingScope.DebugOnboarding)));
            AddDebugViewItemService(serviceProvider, false, debugPageService, "User Rating Request", DraladexViewPaths.UserRatingRequestDebugPage);

            AddDebugViewItemService(serviceProvider, false, debugPageService, "Data Collection", DraladexViewPaths.DataCollectionDebugPage);
            AddDebugViewItemService(serviceProvider, false, debugPageService, "Wellbeing Data", DraladexViewPaths.WellbeingDataDebugView);

            // The action of this entry throws an InvalidOperationException, and nothing in this
            // method catches it.
            debugPageService.RegisterDebugViewItem(DebugViewItem.From("Crash The App", () => { throw new InvalidOperationException(); }));

            // Marks selected entries by exact, case-sensitive title match. For example, an entry
            // titled "Manual Steerable Beam" becomes "Manual Steerable Beam | not avialable atm".
            // None of the four titles is registered in this method, so the loop changes only
            // entries of the shared service that carry one of them. The new title no longer
            // matches a case, so a second pass would not append the suffix again.
            foreach (var debugViewItem in debugPageService.Options)
            {
                switch (debugViewItem.Title)
                {
                    case "Log Configuration":
                    case "In App Notification Service":
                    case "Manual Steerable Beam":
                    case "Unknown Step value handling":
                        AddNoAvailableHintToDebugPages(debugViewItem);
                        break;

                    default:
                        // nothing needs to be done here
                        break;
                }
            }
        }

        /// <summary>
        /// Wraps a title and a view path into a debug entry whose action navigates to that path.
        /// The navigation service is resolved each time the action runs, not when the entry is
        /// created.
        /// </summary>
        private static void AddDebugViewItemService(IServiceProvider serviceProvider, bool isRiskRelevant, IDebugViewItemService debugViewItemService, string debugPageTitle, string debugPagePath)
        {
            debugViewItemService.RegisterDebugViewItem(DebugViewItem.From(debugPageTitle, isRiskRelevant, () => NavigateTo(serviceProvider, debugPagePath)));
        }

        /// <summary>
        /// Handles the two digital assistant debug entries. With isDigitalAssistant true, it sets
        /// IsDebugMode on the record's assistant view model and returns the navigation task; this
        /// takes precedence when both flags are true. With only getContext true, it calls
        /// GetContextInformationOfDA and returns a completed task without waiting on anything that
        /// call returns. With both flags false, it does nothing and returns a completed task.
        /// </summary>
        private static Task NavigateToDa(IServiceProvider serviceProvider, bool isDigitalAssistant = false, bool getContext = false)
        {
            if (isDigitalAssistant)
            {
                var configMgr = serviceProvider.GetRequiredService<IConfigurationManager>();
                var daNavigator = serviceProvider.GetRequiredService<IDigitalAssistantNavigator>();

                // The ReSound record uses EvvidorAssistantViewModel. Every other record uses
                // DigitalAssistantViewModel.
                if (configMgr.AppRecord == AppRecord.ReSound)
                {
                    serviceProvider.GetRequiredService<EvvidorAssistantViewModel>().IsDebugMode = true;
                    // Both branches pass true to NavigateToDigitalAssistant. They differ only in
                    // which view model gets IsDebugMode set.
                    return daNavigator.NavigateToDigitalAssistant(true);
                }

                serviceProvider.GetRequiredService<DigitalAssistantViewModel>().IsDebugMode = true;
                return daNavigator.NavigateToDigitalAssistant(true);
            }
            else if (getContext)
            {
                var da = serviceProvider.GetRequiredService<IDigitalAssistantClientAdapter>();
                da.GetContextInformationOfDA();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Resolves the Component.Contracts navigation service, which is a different interface from
        /// the DRALADEX.Navigation services registered here.
        /// </summary>
        private static Task NavigateTo(IServiceProvider serviceProvider, string debugPagePath)
        {
            // Resolved on every call, so each tap uses the implementation the provider returns at
            // that moment.
            var navigationService = serviceProvider.GetRequiredService<Component.Contracts.INavigationService>();
            return navigationService.NavigateAsync(debugPagePath);
        }

        /// <summary>
        /// Runs the database update service, then records a version change. Update is called on
        /// every start. The version fields change only when the stored AppVersion differs from
        /// VersionTracking's current version under a culture-sensitive comparison. For example, a
        /// stored value X and a current value Y set both AppVersion and DatabaseVersion to Y, while
        /// equal values leave them untouched. The services are created through the static
        /// BasicLocator that Run initialized earlier.
        /// </summary>
        private static void PerformDatabaseMigration()
        {
            BasicLocator.CurrentBasic.CreateInstance<IDbUpdateService>().Update();

            var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();
            var versionTracking = BasicLocator.CurrentBasic.CreateInstance<IVersionTracking>();

            // Update runs before this check, so during the update the stored versions still hold
            // the values written by an earlier launch.
            if (!configurationManager.AppVersion.Equals(versionTracking.CurrentVersion, StringComparison.CurrentCulture))
            {
                configurationManager.AppVersion = versionTracking.CurrentVersion;
                configurationManager.DatabaseVersion = versionTracking.CurrentVersion;
            }
        }

        /// <summary>
        /// Called from ConfigureFoundation, before the QR code classes are registered.
        /// </summary>
        protected abstract void RegisterAcousticClasses(
            IBasicServiceCollection serviceCollection,
            IBasicLocator locator);

        /// <summary>
        /// Adds the app's own services to the ServiceCollection that ConfigureServices populates.
        /// Several types are registered once as a concrete singleton and then exposed under extra
        /// interfaces by factories that resolve the concrete type, so every such interface returns
        /// the same shared instance. FormsNavigationWrapper, HearingSystemProvider,
        /// AppSetupStateHandler and CorrelationService follow this pattern. Replacing one of those
        /// factories with a plain AddSingleton of interface and implementation would give that
        /// interface a separate instance.
        /// </summary>
        private static void RegisterAppClasses(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IFormsPageCache, FormsPageCache>();
            serviceCollection.AddSingleton<INavigationMappingsService, NavigationMappingsService>();
            serviceCollection.AddSingleton<ISetHomepageHelperService, SetHomepageHelperService>();
            serviceCollection.AddSingleton<IModifyToolbarService, ModifyToolbarService>();
            serviceCollection.AddSingleton<IDatabaseDumpService, DatabaseDumpService>();

            serviceCollection.AddTransient<IActivityIndicatorFactory, ActivityIndicatorFactory>();
            serviceCollection.AddTransient<IGenericPageProvider, GenericPageProvider>();
            serviceCollection.AddTransient<IPrepareManager, PrepareManager>();
            // MAUI's static Share.Default and FileSystem.Current are handed out through factories,
            // so consumers receive these default instances through injection.
            serviceCollection.AddSingleton<Microsoft.Maui.ApplicationModel.DataTransfer.IShare>(_ => Microsoft.Maui.ApplicationModel.DataTransfer.Share.Default);
            serviceCollection.AddSingleton<Microsoft.Maui.Storage.IFileSystem>(_ => Microsoft.Maui.Storage.FileSystem.Current);
            serviceCollection.AddSingleton<IFileSystemHelper, FileSystemHelper>();
            serviceCollection.AddTransient<ILogShareService, LogShareService>();
            serviceCollection.AddTransient<ILogExportService, LogExportService>();

            // One FormsNavigationEventWrapper instance serves both navigation event interfaces.
            serviceCollection.AddSingleton<FormsNavigationEventWrapper>();
            serviceCollection.AddSingleton<IFormsNavigationEventWrapper>(x => x.GetRequiredService<FormsNavigationEventWrapper>());
            serviceCollection.AddSingleton<IPlatformNavigationEventProvider>(x => x.GetRequiredService<FormsNavigationEventWrapper>());

            // One FormsNavigationWrapper instance serves as both the platform navigation provider
            // and the typed IPlatformNavigation over Page and PropertyChangedHandlerBase.
            serviceCollection.AddSingleton<FormsNavigationWrapper>();
            serviceCollection.AddSingleton<IPlatformNavigationProvider>(x => x.GetRequiredService<FormsNavigationWrapper>());
            serviceCollection.AddSingleton<IPlatformNavigation<Page, PropertyChangedHandlerBase>>(x => x.GetRequiredService<FormsNavigationWrapper>());

            serviceCollection.AddSingleton<IResolveViewForViewModelService, ResolveViewForViewModelService>();
            serviceCollection.AddSingleton<IConfigFileRepository, ConfigFileRepository>();
            serviceCollection.AddSingleton<IProgramRepository, ProgramRepository>();
            serviceCollection.AddSingleton<IConfigFileManager, ConfigFileManager>();
            serviceCollection.AddSingleton<IFoundationConfigurationManager, FoundationConfigurationManager>();
            serviceCollection.AddSingleton<IFoundationPersistencyMigration, FoundationPersistencyMigration>();
            serviceCollection.AddSingleton<IFoundationConfigurationRepository, FoundationConfigurationRepository>();
            // FoundationDatabase and, further down, BleDataBase and the table classes are
            // registered as concrete singletons, so each is built once and shared by the
            // repositories that depend on it.
            serviceCollection.AddSingleton<FoundationDatabase>();

            // One correlation service backs both the DRALADEX and the HTTP interface, so log and
            // request correlation ids come from the same instance.
            serviceCollection.AddSingleton<CorrelationService>();
            serviceCollection.AddSingleton<DRALADEX.Core.LogCorrelation.ICorrelationService>(sp => sp.GetRequiredService<CorrelationService>());
            serviceCollection.AddSingleton<Component.Http.Abstractions.ICorrelationService>(sp => sp.GetRequiredService<CorrelationService>());

            serviceCollection.AddTransient<IPairingTypeService, PairingTypeService>();
            serviceCollection.AddSingleton<ILocalNotificationService, Component.Core.MAUI.Services.PluginLocalNotificationService>();
            serviceCollection.AddSingleton<BleDataBase>();
            serviceCollection.AddSingleton<IConfigurationFileUpdater, ConfigurationFileUpdater>();
            serviceCollection.AddSingleton<IDeviceInformationRepository, DeviceInformationRepository>();
            serviceCollection.AddSingleton<IFb4HDataRepository, Fb4HDataRepository>();
            serviceCollection.AddSingleton<IDeviceInformationManager, DeviceInformationManager>();
            serviceCollection.AddSingleton<IFb4HDataManager, Fb4HDataManager>();

            // The encoder is constructed here, when RegisterAppClasses runs, and registered as a
            // ready instance. The container hands out this object instead of constructing one.
            var cryptoEncoder = new CryptoEncoder("<LOG_ENCRYPTION_PASSPHRASE>");
            serviceCollection.AddSingleton<ICryptoEncoder>(cryptoEncoder);

            serviceCollection.AddSingleton<ILogRepository, LogRepository>();

            serviceCollection.AddSingleton<IProgramNameToPnlTranslator, ProgramNameToPnlTranslator>();
            serviceCollection.AddTransient<IProgramNameToProgramNameLabelMapper, ProgramNameToProgramNameLabelMapper>();
            serviceCollection.AddSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            serviceCollection.AddSingleton<IConfigurationManager, ConfigurationManager>();
            serviceCollection.AddSingleton<IUserCredentialLocalDataManager, UserCredentialLocalDataManager>();
            serviceCollection.AddSingleton<INotificationTokens, NotificationTokens>();
            serviceCollection.AddSingleton<IVideoCallAdapter, VideoCallAdapter>();
            serviceCollection.AddSingleton<IHearingSystemInitializationHelper, HearingSystemInitializationHelper>();
            serviceCollection.AddSingleton<IApplicationStartupConditionProvider, ApplicationStartupConditionProvider>();
            serviceCollection.AddSingleton<ISqLiteConnection, SqLiteConnectionWrapper>();
            serviceCollection.AddSingleton<ProgramUtilities>();
            // IProgramUtilities forwards to the ProgramUtilities singleton above through
            // GetService, so both resolve to one instance.
            serviceCollection.AddSingleton<IProgramUtilities>(provider => provider.GetService<Core.Services.Utilities.ProgramUtilities>());
            serviceCollection.AddSingleton<IColors, DRALADEX.Core.Views.Utilities.Colors>();
            serviceCollection.AddSingleton<Core.Services.Managers.Authentication>();
            serviceCollection.AddSingleton<IDeviceOsVersionService, DeviceOsVersionService>();
            serviceCollection.AddSingleton<IPopupNavigationService, Component.Core.MAUI.Services.PopupNavigationService>();
            serviceCollection.AddSingleton<ILocalNotificationService, Component.Core.MAUI.Services.PluginLocalNotificationService>();
            serviceCollection.AddSingleton<INotificationHelper, NotificationHelper>();
            serviceCollection.AddSingleton<IBleConnectionStateProvider, BleConnectionStateProvider>();
            serviceCollection.AddTransient<IDeviceFirmwareRuleSetProvider, DeviceFirmwareRuleSetProvider>();
            serviceCollection.AddTransient<IDeviceModelInformationService, DeviceModelInformationService>();
            serviceCollection.AddTransient<IRulesetVersionInfoService, RulesetVersionInfoService>();
            serviceCollection.AddTransient<ISemaphoreSlimWrapper, SemaphoreSlimWrapper>();
            serviceCollection.AddSingleton<IHandsFreeService, HandsFreeService>();
            serviceCollection.AddSingleton<ICallControlService, CallControlService>();
            serviceCollection.AddSingleton<ISoundFeedbackService, SoundFeedbackService>();
            serviceCollection.AddSingleton<ITvSoundService, TvSoundService>();
            serviceCollection.AddSingleton<FitPacketTrackingService>();
            serviceCollection.AddSingleton<VersionCheckResponse>();
            serviceCollection.AddSingleton<VersionCheckInfo>();
            serviceCollection.AddSingleton<IFeatureManager, FeatureManager>();
            serviceCollection.AddSingleton<IAppVersionControlManager, AppVersionControlManager>();
            serviceCollection.AddSingleton<AppLaunchManager>();
            // IAppLaunchManager forwards to the AppLaunchManager singleton registered just above,
            // so both resolve to the same launch manager.
            serviceCollection.AddSingleton<IAppLaunchManager>(x => x.GetRequiredService<AppLaunchManager>());
            serviceCollection.AddTransient<IUserSettingPersistenceHandler, UserSettingPersistenceHandler>();
            serviceCollection.AddSingleton<IBleBondingService, BleBondingService>();
            serviceCollection.AddSingleton<IVersionCheckManager, VersionCheckManager>();
            serviceCollection.AddSingleton<IAcousticCommandIssueCallback, AcousticCommandIssueCallback>();
            serviceCollection.AddSingleton<IConfigurationManager, ConfigurationManager>();
            serviceCollection.AddSingleton<IDraladexPairingService, DraladexPairingService>();
            serviceCollection.AddSingleton<IDraladexUnpairingService, DraladexUnpairingService>();
            serviceCollection.AddSingleton<IResetConfigurationService, ResetConfigurationService>();
            serviceCollection.AddSingleton<IProgramFacade, ProgramFacade>();
            serviceCollection.AddSingleton<IConnectionCancellationTokenService, ConnectionCancellationTokenService>();
            serviceCollection.AddSingleton<ISetupSelectionService, SetupSelectionService>();
            serviceCollection.AddSingleton<IIsieNotificationService, IsieNotificationService>();
            serviceCollection.AddSingleton<IConnectionStateProvider, Component.HaDataProvider.Services.ConnectionStateProvider>();
            serviceCollection.AddSingleton<IConfigurationFacade, ConfigurationFacade>();
            serviceCollection.AddSingleton<IPairingSetupService, PairingSetupService>();
            serviceCollection.AddSingleton<IHearingSystemStorageService, HearingSystemStorageService>();
            serviceCollection.AddSingleton<IBluetoothFacade, BluetoothFacade>();
            serviceCollection.AddTransient<IPairingFacade, PairingFacade>();
            serviceCollection.AddSingleton<IDraladexHearingSystemFacade, DraladexHearingSystemFacade>();
            // One HearingSystemProvider instance backs four interfaces, including the internal
            // provider interface of the hearing aid connection component. State set through any of
            // them is visible through the others.
            serviceCollection.AddSingleton<HearingSystemProvider>();
            serviceCollection.AddSingleton<IHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
            serviceCollection.AddSingleton<IArcHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
            serviceCollection.AddSingleton<IBleHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
            serviceCollection.AddSingleton<Component.HearingAidConnection.Services.IInternalHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
            serviceCollection.AddSingleton<IHearingSystemInitializationService, HearingSystemInitializationService>();
            serviceCollection.AddSingleton<IPermissionIntentViewModelHolder, PermissionIntentViewModelHolder>();
            serviceCollection.AddSingleton<IMotionDetectionService, MotionDetectionService>();
            serviceCollection.AddSingleton<IConfigFileUpdater, ConfigFileUpdater>();
            serviceCollection.AddTransient<MainDrawerPageViewModel>();
            serviceCollection.AddSingleton<AppStatus>();

            serviceCollection.AddTransient<RTAppToolbarViewModel>();
            // ControlCenterViewModel is a singleton, while the toolbar, connection status and
            // battery status view models are transient. Only the control center keeps its state
            // between resolves.
            serviceCollection.AddSingleton<ControlCenterViewModel>();
            serviceCollection.AddTransient<ConnectionStatusViewModel>();
            serviceCollection.AddTransient<BatteryStatusViewModel>();

            serviceCollection.AddSingleton<ITelecareSetupHelper, TelecareSetupHelper>();
            serviceCollection.AddSingleton<IPracticeInfoService, PracticeInfoService>();

            serviceCollection.AddTransient<LocalSalesMarketInfo>();
            serviceCollection.AddTransient<IPermissionViewModelUtility, PermissionViewModelUtility>();

            serviceCollection.AddSingleton<IInMemoryDataStore, InMemoryDataStore>();
            serviceCollection.AddTransient<BatteryControlCenterItem>();
            serviceCollection.AddSingleton<IForegroundServiceControl, ForegroundServiceControl>();

            serviceCollection.AddSingleton<Component.Telecare.Lessons.Services.Interfaces.IHearingLessonDetailLocalDataManager, Component.Telecare.Lessons.Services.HearingLessonDetailLocalDataManager>();
            serviceCollection.AddSingleton<IDailySatisfactionLocalDataManager, Component.Telecare.DailySatisfaction.Services.DailySatisfactionLocalDataManager>();
            serviceCollection.AddSingleton<IHiConfigurationRepository, HiConfigurationRepository>();
            serviceCollection.AddSingleton<IHearingProductDataRawLocalDataManager, HearingProductDataRawLocalDataManager>();

            serviceCollection.AddSingleton<IHiConfigurationRemoteDataManager, HiConfigurationRemoteDataManager>();

            serviceCollection.AddSingleton<ITelecareConnectionRepository, TelecareConnectionRepository>();
            serviceCollection.AddSingleton<ITelecareConnectionRemoteDataManager, TelecareConnectionRemoteDataManager>();

            serviceCollection.AddSingleton<ITelecareConnectionManager, TelecareConnectionManager>();
            serviceCollection.AddSingleton<ITelecareConnectionNavigationService, TelecareConnectionNavigationService>();
            serviceCollection.AddSingleton<IConfigurationService, Component.Core.MAUI.Services.ConfigurationService>();
            serviceCollection.AddSingleton<IDraladexUseCaseApiService, DraladexUseCaseApiService>();
            serviceCollection.AddSingleton<IPracticeInfoRemoteDataManager, PracticeInfoRemoteDataManager>();
            serviceCollection.AddSingleton<IPracticeInfoRepository, PracticeInfoRepository>();
            serviceCollection.AddSingleton<IInternalDataCollection, InternalDataCollectionService>();
            serviceCollection.AddTransient<IHearingSystemPersistenceService, HearingSystemPersistenceService>();
            serviceCollection.AddTransient<IHearingSystemSettingsService, HearingSystemSettingsService>();
            serviceCollection.AddSingleton<IOperationTimeReadService, OperationTimeReadService>();
            serviceCollection.AddSingleton<IHIOperationTime, HIOperationTime>();
            serviceCollection.AddSingleton<IWearingTimeRepository, WearingTimeRepository>();
            serviceCollection.AddSingleton<IWearingTimeRemoteDataManager, WearingTimeRemoteDataManager>();
            serviceCollection.AddSingleton<IWearingTimeSync, WearingTimeSync>();
            serviceCollection.AddSingleton<ITelecareAPIHelper, TelecareAPIHelper>();

            serviceCollection.AddTransient<IWearingTimeManager, WearingTimeManager>();
            serviceCollection.AddTransient<ITokenInformationService, TokenInformationService>();
            serviceCollection.AddSingleton<Component.Telecare.Chat.Services.IBackendUrlService, BackendUrlService>();
            serviceCollection.AddSingleton<IPushNotificationService, PushNotificationService>();

            serviceCollection.AddSingleton<ITrackingService, TrackingService>();
            serviceCollection.AddSingleton<DRALADEX.Core.Services.Tracking.IDataTrackingService, DRALADEX.Core.Services.Tracking.DataTrackingService>();
            serviceCollection.AddTransient<IDeferredDataSender, DeferredDataSender>();
            serviceCollection.AddTransient<IDataSender, DataSender>();

            serviceCollection.AddSingleton<ITextService, TextService>();

            serviceCollection.AddSingleton<IHiBrandFacade, HiBrandFacade>();
            serviceCollection.AddTransient<IBrandConverter, BrandConverter>();

            serviceCollection.AddSingleton<ISendLogFeatureConfiguration, SendLogFeatureConfiguration>();
            serviceCollection.AddSingleton<ISendLogFeature, SendLogFeature>();
            serviceCollection.AddSingleton<IAttachmentCreator, ZipFileAttachmentCreator>();

            serviceCollection.AddSingleton<IChatLocalDataManager, ChatLocalDataManager>();
            // The update service that PerformDatabaseMigration calls is registered here, together
            // with the table factory and each table class as a singleton.
            serviceCollection.AddSingleton<IDbUpdateService, DbUpdateService>();
            serviceCollection.AddSingleton<ITableFactory, TableFactory>();
            serviceCollection.AddSingleton<ConfigurationTable>();
            serviceCollection.AddSingleton<HcpInformationTable>();
            serviceCollection.AddSingleton<UserCredentialsTable>();
            serviceCollection.AddSingleton<DailySatisfactionTable>();
            serviceCollection.AddSingleton<HearingProductRawTable>();
            serviceCollection.AddSingleton<ChatInformationTable>();
            serviceCollection.AddSingleton<FoundationConfigurationTable>();
            serviceCollection.AddSingleton<ProgramTable>();
            serviceCollection.AddSingleton<ConfigTable>();
            serviceCollection.AddSingleton<DeviceInfoTable>();
            serviceCollection.AddSingleton<Fb4HCalculationDetailsTable>();
            serviceCollection.AddSingleton<Fb4HSummaryTable>();
            serviceCollection.AddSingleton<HearingLessonDetailTable>();

            // Open generic registration: each ISqlConnectionHelper of T request yields a new
            // SqlConnectionHelper of the same T.
            serviceCollection.AddTransient(typeof(ISqlConnectionHelper<>), typeof(SqlConnectionHelper<>));

            // Both token providers are registered as concrete singletons. RegisterAuthProvider
            // later attaches them to IAuthenticationService by type, each under its own scope
            // name.
            serviceCollection.AddSingleton<DraladexUseCaseApiBasicTokenProvider>();
            serviceCollection.AddSingleton<TelecareAuthenticationTokenProvider>();
            serviceCollection.AddSingleton<IAuthenticationService, Component.Core.Services.AuthenticationService>();
            serviceCollection.AddSingleton<Component.Branding.Abstractions.IBrandingService, DRALADEX.Core.Components.Contracts.Services.BrandingService>();
            serviceCollection.AddSingleton<Microsoft.Extensions.Logging.ILoggerProvider, RENBEVIA.Foundation.Logger.Providers.RENBEVIALoggerProvider>();

            serviceCollection.AddSingleton<IMetaDataService, MetaDataService>();
            serviceCollection.AddSingleton<Component.Contracts.IDataTrackingService, Component.DataCollection.Services.DataTrackingService>();
            serviceCollection.AddSingleton<Component.Contracts.ICultureInfoService, DRALADEX.Core.Components.Contracts.Services.CultureInfoService>();
            serviceCollection.AddSingleton<Component.Contracts.ILocalizationService, DRALADEX.Core.Services.Localization.LocalizationService>();

            serviceCollection.AddSingleton<IProgramMapperFactory, ProgramMapperFactory>();
            serviceCollection.AddSingleton<IHiPlatformService, HiPlatformService>();
            serviceCollection.AddSingleton<IFlightModeService, FlightModeService>();
            serviceCollection.AddTransient<IHashService, HashService>();
            serviceCollection.AddTransient<IFileReader, FileReader>();

            serviceCollection.AddTransient<IPairingDataService, PairingDataService>();

            serviceCollection.AddSingleton<ILocationPermissionService, LocationPermissionService>();

            serviceCollection.AddSingleton<IBleConnectionNavigationService, BleConnectionNavigationService>();

            serviceCollection.AddTransient<IRemoteControlHelper, RemoteControlHelper>();
            serviceCollection.AddTransient<IProgramClientHelper, ProgramClientHelper>();
            serviceCollection.AddSingleton<INormeVanHelper, NormeVanHelper>();

            serviceCollection.AddSingleton<SerialNumberRequestSender>();
            serviceCollection.AddSingleton<WebCodeRequestSender>();
            serviceCollection.AddSingleton<IPreparationService, PreparationService>();
            serviceCollection.AddSingleton<IConnectionStepsService, ConnectionStepsService>();
            serviceCollection.AddSingleton<IRequestDataService, RequestDataService>();
            serviceCollection.AddSingleton<IDataStoreService, DataStoreService>();
            serviceCollection.AddSingleton<IHearingAidsService, HearingAidsService>();
            serviceCollection.AddSingleton<IPermissionService, PermissionService>();
            serviceCollection.AddSingleton<IErrorCodeService, ErrorCodeService>();
            serviceCollection.AddSingleton<ITelecareLogger, TelecareLogger>();
            serviceCollection.AddSingleton<IConnectionOptionsDecisionService, ConnectionOptionsDecisionService>();
            serviceCollection.AddSingleton<IEntryPointService, EntryPointService>();
            serviceCollection.AddSingleton<IUserInterfaceService, UserInterfaceService>();
            serviceCollection.AddSingleton<ISpecificServiceFactory, SpecificServiceFactory>();

            serviceCollection.AddSingleton<IAppRatingConfigurationService, AppRatingConfigurationService>();

            serviceCollection.AddTransient<IDisplayDiscoveryResultFactory, DisplayDiscoveryResultFactory>();

            serviceCollection.AddSingleton<IRemoteFittingConfigurationUpdater, RemoteFittingConfigurationUpdater>();
            serviceCollection.AddSingleton<NavigationMapper>();
            serviceCollection.AddSingleton<DirectRemoteFittingService>();
            // The simulation configuration manager is bound to its null implementation.
            serviceCollection.AddSingleton<ISimulationConfigurationManager, NullSimulationConfigurationManager>();
            serviceCollection.AddTransient<ITimerFactory, Component.Core.Services.TimerFactory>();
            serviceCollection.AddTransient<ITimerService, TimerService>();
            serviceCollection.AddSingleton<IBrowserService, BrowserService>();
            serviceCollection.AddSingleton<IWriteProgramService, WriteProgramService>();

            serviceCollection.AddSingleton<Microsoft.Maui.ApplicationModel.IBrowser>(sp => Microsoft.Maui.ApplicationModel.Browser.Default);

            serviceCollection.AddTransient<IDraladexConsentManager, DraladexConsentManager>();
            serviceCollection.AddTransient<TelecareActivationProvider>();
            serviceCollection.AddTransient<DigitalAssitantActivationProvider>();
            // One DigitalAssistantNavigator serves as both navigator and helper. NavigateToDa
            // resolves it through IDigitalAssistantNavigator.
            serviceCollection.AddSingleton<DigitalAssistantNavigator>();
            serviceCollection.AddSingleton<IDigitalAssistantNavigator>(sp => sp.GetRequiredService<DigitalAssistantNavigator>());
            serviceCollection.AddSingleton<IDigitalAssistantHelper>(sp => sp.GetRequiredService<DigitalAssistantNavigator>());
            // The context entry in the debug menu resolves IDigitalAssistantClientAdapter, which
            // forwards to this singleton.
            serviceCollection.AddSingleton<DigitalAssistantClientAdapter>();
            serviceCollection.AddSingleton<IDigitalAssistantClientAdapter>(sp => sp.GetRequiredService<DigitalAssistantClientAdapter>());
            serviceCollection.AddTransient<ActivateStreamingInformationViewModel>();

            // AppSetupStateHandler answers both setup-state and reset requests from one instance,
            // so a reset through IResetAppStateHandler acts on the same object that
            // IAppSetupStateHandler exposes.
            serviceCollection.AddSingleton<AppSetupStateHandler>();
            serviceCollection.AddSingleton<IAppSetupStateHandler>(sp => sp.GetRequiredService<AppSetupStateHandler>());
            serviceCollection.AddSingleton<IResetAppStateHandler>(sp => sp.GetRequiredService<AppSetupStateHandler>());

            serviceCollection.AddTransient<IBluetoothAndBatteryStatusModelFactory, BluetoothAndBatteryStatusModelFactory>();
        }

        /// <summary>
        /// Registers the digital assistant adapter and the brand's chat content handler through the
        /// locator, then hands the app record to the digital assistant Startup. The configuration
        /// manager is created through the locator at call time, so the app record it reports
        /// reflects the configuration steps that ran earlier in Run.
        /// </summary>
        private static void RegisterDigitalAssistantDependencies(IBasicServiceCollection containerBuilder, IBasicLocator locator)
        {
            var configurationManager = locator.CreateInstance<IConfigurationManager>();

            containerBuilder.RegisterSingleton<IDigitalAssistantAdapter, DigitalAssistantAdapter>();
            ConfigureBrandSpecificConfigurations(containerBuilder, configurationManager);

            Startup.InitAppRecord(configurationManager.AppRecord);
        }

        protected abstract void RegisterPlatformSpecificClasses(IServiceCollection serviceCollection);

        /// <summary>
        /// Picks the chat content handler from the app record: ReSound gets WizardContentHandler
        /// and every other record gets ChatContentHandler. This matches the split NavigateToDa
        /// makes between the two assistant view models.
        /// </summary>
        private static void ConfigureBrandSpecificConfigurations(IBasicServiceCollection services, IConfigurationManager configurationManager)
        {
            if (configurationManager.AppRecord.Equals(AppRecord.ReSound))
            {
                services.RegisterSingleton<IChatContentHandler, WizardContentHandler>();
            }
            else
            {
                services.RegisterSingleton<IChatContentHandler, ChatContentHandler>();
            }
        }

        /// <summary>
        /// Hands the locator to the data collection component so it can initialize against the same
        /// container.
        /// </summary>
        private static void RegisterDataCollectionDependencies(IBasicServiceCollection containerBuilder)
        {
            Apps.Component.DataCollection.DataCollectionBase.Init(containerBuilder);
        }

        /// <summary>
        /// IDebugViewItemService is a singleton, so the entries RegisterDebugPages adds stay
        /// available to every later resolve. The fake hearing aids page gets its view model and
        /// glue implementation here.
        /// </summary>
        private static void RegisterDebugService(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IDebugViewItemService, DebugViewItemService>();
            serviceCollection.AddTransient<ILoadedAssembliesService, LoadedAssembliesService>();
            serviceCollection.AddTransient<LogViewModel>();
            serviceCollection.AddTransient<FakeHearingAidsViewModel>();
            serviceCollection.AddTransient<IFakeHearingAidsGlue, FakeHearingAidsGlueImplementation>();
        }

        /// <summary>
        /// Exposes MAUI essentials as injectable singletons. Each factory returns the platform's
        /// default instance, and the service type is inferred from the factory's return type.
        /// VersionTrackingService is the app's tracking service named by the using alias, not
        /// MAUI's VersionTracking. Both the component interface and the app interface forward to
        /// its one instance.
        /// </summary>
        private static void RegisterEssentials(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton(_ => Microsoft.Maui.Devices.DeviceInfo.Current);
            serviceCollection.AddSingleton(_ => Microsoft.Maui.Devices.Vibration.Default);
            serviceCollection.AddSingleton(_ => Microsoft.Maui.ApplicationModel.Communication.Email.Default);
            serviceCollection.AddSingleton(_ => Microsoft.Maui.Storage.Preferences.Default);
            serviceCollection.AddSingleton(_ => Microsoft.Maui.ApplicationModel.VersionTracking.Default);
            serviceCollection.AddSingleton<VersionTrackingService>();
            serviceCollection.AddSingleton<Component.Contracts.IApplicationVersionService>(x => x.GetRequiredService<VersionTrackingService>());
            serviceCollection.AddSingleton<IVersionTrackingService>(x => x.GetRequiredService<VersionTrackingService>());
        }

        /// <summary>
        /// Maps navigation through NavigationMapper first, then binds the view paths through the
        /// view repository.
        /// </summary>
        private static void InitializeAppNavigation()
        {
            BasicLocator.CurrentBasic.Resolve<NavigationMapper>().InitializeAppNavigation();
            InitializeViewRepository(BasicLocator.CurrentBasic.Resolve<IViewRepository>());
        }

        /// <summary>
        /// Binds each view type to its path in DraladexViewPaths. Each Register is awaited before
        /// the next one starts, so the bindings are made in the listed order. ControlCenterView is
        /// bound to the ControlCenterPopup path.
        /// </summary>
        private static async Task InitializeViewRepository(IViewRepository viewRepository)
        {
            await viewRepository.Register<DRALADEX.Core.DebugPages.Views.DebugPage>(DraladexViewPaths.DebugPage);
            await viewRepository.Register<DRALADEX.Core.Views.DAEvents.EventDebugPage>(DraladexViewPaths.EventDebugPage);
            await viewRepository.Register<DRALADEX.Core.Views.Utilities.EnvironmentSwitchDebugPage>(DraladexViewPaths.EnvironmentSwitchDebugPage);
            await viewRepository.Register<DRALADEX.Core.Views.Utilities.LogGeneratorDebugPage>(DraladexViewPaths.LogGeneratorDebugPage);

            await viewRepository.Register<LogPage>(DraladexViewPaths.LogPage);
            await viewRepository.Register<FakeHearingAidsPage>(DraladexViewPaths.FakeHearingAidsPage);

            await viewRepository.Register<SetupSelectionPage>(DraladexViewPaths.SetupSelectionPage);
            await viewRepository.Register<AccessCodePage>(DraladexViewPaths.AccessCodePage);
            await viewRepository.Register<ManualBrandSelectionPage>(DraladexViewPaths.ManualBrandSelectionPage);

            await viewRepository.Register<QRCodeScanningPage>(DraladexViewPaths.QRCodeScanningPage);
            await viewRepository.Register<QRCodeScanFailurePage>(DraladexViewPaths.QRCodeScanFailurePage);
            await viewRepository.Register<QRCodeScanSuccessPage>(DraladexViewPaths.QRCodeScanSuccessPage);

            await viewRepository.Register<TelecareCodeSetupPage>(DraladexViewPaths.TelecareCodeSetupPage);

            await viewRepository.Register<BLEPairingPage>(DraladexViewPaths.BLEPairingPage);
            await viewRepository.Register<BLEPairingFailedPage>(DraladexViewPaths.BLEPairingFailedPage);
            await viewRepository.Register<BLENotPairedPage>(DraladexViewPaths.BLENotPairedPage);
            await viewRepository.Register<BLEInstructionsPage>(DraladexViewPaths.BLEInstructionsPage);
            await viewRepository.Register<DiscoveredDevicesPage>(DraladexViewPaths.DiscoveredDevicesPage);

            await viewRepository.Register<HICategorySelectionPage>(DraladexViewPaths.HICategorySelectionPage);
            await viewRepository.Register<AcousticConnectionInstructionPage>(DraladexViewPaths.AcousticConnectionInstructionPage);
            await viewRepository.Register<AcousticConnectionConfirmationPage>(DraladexViewPaths.AcousticConnectionConfirmationPage);

            await viewRepository.Register<ConnectionSuccessPage>(DraladexViewPaths.ConnectionSuccessPage);

            await viewRepository.Register<ProgramSelectorPage>(DraladexViewPaths.ProgramSelectorPage);
            await viewRepository.Register<UniversalTinnitusConfigurationPage>(DraladexViewPaths.UniversalTinnitusConfigurationPage);
            await viewRepository.Register<ProgramConfigurationPage>(DraladexViewPaths.ProgramConfigurationPage);
            await viewRepository.Register<TinnitusConfigurationPage>(DraladexViewPaths.TinnitusConfigurationPage);
            await viewRepository.Register<DirectionalHearingConfigurationPage>(DraladexViewPaths.DirectionalHearingConfigurationPage);

            await viewRepository.Register<HomePage>(DraladexViewPaths.HomePage);
            await viewRepository.Register<DirectRemoteFittingPage>(DraladexViewPaths.DirectRemoteFittingPage);

            await viewRepository.Register<SettingsPage>(DraladexViewPaths.SettingsPage);
            await viewRepository.Register<HearingAidSettingsPage>(DraladexViewPaths.HearingAidSettingsPage);
            await viewRepository.Register<AppSettingsPage>(DraladexViewPaths.AppSettingsPage);
            await viewRepository.Register<HelpPage>(DraladexViewPaths.HelpPage);
            await viewRepository.Register<VersionsPage>(DraladexViewPaths.VersionsPage);
            await viewRepository.Register<ImprintPage>(DraladexViewPaths.ImprintPage);
            await viewRepository.Register<LegalNoticePage>(DraladexViewPaths.LegalNoticePage);
            await viewRepository.Register<AppInfoPage>(DraladexViewPaths.AppInfoPage);
            await viewRepository.Register<PrivacyPolicyPage>(DraladexViewPaths.PrivacyPolicyPage);
            await viewRepository.Register<TermsAndConditionsPage>(DraladexViewPaths.TermsAndConditionsPage);
            await viewRepository.Register<PersonalDataPage>(DraladexViewPaths.PersonalDataPage);

            await viewRepository.Register<LowBatteryInterval>(DraladexViewPaths.LowBatteryInterval);

            await viewRepository.Register<PowerOnDelays>(DraladexViewPaths.PowerOnDelays);
            await viewRepository.Register<HandsFreePage>(DraladexViewPaths.HandsFreePage);
            await viewRepository.Register<BrandWelcomePage>(DraladexViewPaths.BrandWelcomePage);
            await viewRepository.Register<DataSenderDebugPage>(DraladexViewPaths.DataSenderDebugPage);
            await viewRepository.Register<LogSwitchPage>(DraladexViewPaths.LogSwitchPage);
            await viewRepository.Register<TelecareConsentPage>(DraladexViewPaths.TelecareConsentPage);
            await viewRepository.Register<PushNotificationDebugPage>(DraladexViewPaths.PushNotificationDebugPage);
            await viewRepository.Register<VideoCallDebugPage>(DraladexViewPaths.VideoCallDebugPage);
            await viewRepository.Register<TelecareConsentPersonalDataPage>(DraladexViewPaths.TelecareConsentPersonalDataPage);

            await viewRepository.Register<PermissionPage>(DraladexViewPaths.PermissionPage);
            await viewRepository.Register<NormeVanPage>(DraladexViewPaths.NormeVanPage);

            await viewRepository.Register<AudioStreamUsage>(DraladexViewPaths.AudioStreamUsage);
            await viewRepository.Register<LoadedAssembliesPage>(DraladexViewPaths.LoadedAssembliesPage);
            await viewRepository.Register<CallControlPage>(DraladexViewPaths.CallControlPage);
            await viewRepository.Register<WellbeingSettingsPage>(DraladexViewPaths.WellbeingSettingsPage);
            await viewRepository.Register<MeasurementUnitSelectionPage>(DraladexViewPaths.MeasurementUnitSelectionPage);

            await viewRepository.Register<ForegroundServiceControlPage>(DraladexViewPaths.ForegroundServiceControlPage);

            await viewRepository.Register<UserRatingRequestDebugPage>(DraladexViewPaths.UserRatingRequestDebugPage);
            await viewRepository.Register<DataCollectionDebugPage>(DraladexViewPaths.DataCollectionDebugPage);

            await viewRepository.Register<WellbeingDataDebugView>(DraladexViewPaths.WellbeingDataDebugView);

            await viewRepository.Register<PracticeInfoPage>(DraladexViewPaths.PracticeInfoPage);

            await viewRepository.Register<ActivateStreamingInformationPage>(DraladexViewPaths.ActivateStreamingInformationPage);

            await viewRepository.Register<TvSoundUnpairingPage>(DraladexViewPaths.TvSoundUnpairingPage);

            await viewRepository.Register<ControlCenterView>(DraladexViewPaths.ControlCenterPopup);
        }

        /// <summary>
        /// Registers the pages' view models. Most are transient, so each resolve gets a fresh view
        /// model. HomeViewModel, DirectRemoteFittingViewModel, SettingsViewModel,
        /// HearingAidSettingsPageViewModel, HelpViewModel, LowBatteryIntervalViewModel and
        /// PowerOnDelayViewModel are singletons and keep their state for the container's lifetime.
        /// </summary>
        private static void RegisterViewModels(IServiceCollection serviceCollection)
        {
            serviceCollection.AddTransient<SetupSelectionViewModel>();
            serviceCollection.AddTransient<AccessCodePageViewModel>();
            serviceCollection.AddTransient<ManualBrandSelectionViewModel>();

            serviceCollection.AddTransient<QRCodeScanSuccessViewModel>();
            serviceCollection.AddTransient<QRCodeScanFailureViewModel>();
            serviceCollection.AddTransient<QRCodeScanningViewModel>();

            serviceCollection.AddTransient<TelecareCodeSetupViewModel>();

            serviceCollection.AddTransient<BlePairingViewModel>();
            serviceCollection.AddTransient<BLEPairingFailedViewModel>();
            serviceCollection.AddTransient<BLENotPairedViewModel>();
            serviceCollection.AddTransient<BLEInstructionsPageViewModel>();
            serviceCollection.AddTransient<DiscoveredDevicesPageViewModel>();

            serviceCollection.AddTransient<HiCategorySelectionViewModel>();
            serviceCollection.AddTransient<AcousticConnectionInstructionViewModel>();
            serviceCollection.AddTransient<AcousticConnectionConfirmationViewModel>();

            serviceCollection.AddTransient<ConnectionSuccessViewModel>();

            serviceCollection.AddTransient<ProgramSelectorViewModel>();
            serviceCollection.AddTransient<UniversalTinnitusConfigurationViewModel>();
            serviceCollection.AddTransient<ProgramConfigurationViewModel>();
            serviceCollection.AddTransient<DirectionalHearingConfigurationViewModel>();
            serviceCollection.AddTransient<TinnitusConfigurationViewModel>();

            serviceCollection.AddSingleton<HomeViewModel>();
            serviceCollection.AddTransient<DebugViewModel>();
            serviceCollection.AddTransient<DebugEventsViewModel>();
            serviceCollection.AddSingleton<DirectRemoteFittingViewModel>();

            serviceCollection.AddSingleton<SettingsViewModel>();
            serviceCollection.AddSingleton<HearingAidSettingsPageViewModel>();
            serviceCollection.AddTransient<AppSettingsPageViewModel>();
            serviceCollection.AddTransient<WellbeingSettingsPageViewModel>();
            serviceCollection.AddTransient<MeasurementUnitSelectionPageViewModel>();

            serviceCollection.AddSingleton<HelpViewModel>();
            serviceCollection.AddTransient<VersionsPageViewModel>();

            serviceCollection.AddSingleton<LowBatteryIntervalViewModel>();
            serviceCollection.AddSingleton<PowerOnDelayViewModel>();

            serviceCollection.AddTransient<AudioStreamUsageViewModel>();

            serviceCollection.AddTransient<HandsFreeViewModel>();

            serviceCollection.AddTransient<ImprintPageViewModel>();
            serviceCollection.AddTransient<LegalNoticePageViewModel>();
            serviceCollection.AddTransient<AppInfoPageViewModel>();
            serviceCollection.AddTransient<PrivacyPolicyPageViewModel>();
            serviceCollection.AddTransient<TermsAndConditionsPageViewModel>();
            serviceCollection.AddTransient<PersonalDataPageViewModel>();

            serviceCollection.AddTransient<BrandWelcomeViewModel>();
            serviceCollection.AddTransient<DataSenderDebugPageViewModel>();
            serviceCollection.AddTransient<LogSwitchPageViewModel>();
            serviceCollection.AddTransient<TelecareConsentViewModel>();
            serviceCollection.AddTransient<PracticeInfoViewModel>();
            serviceCollection.AddTransient<TelecareConsentPersonalDataViewModel>();
            serviceCollection.AddTransient<PermissionViewModel>();
            serviceCollection.AddTransient<NormeVanViewModel>();
            serviceCollection.AddTransient<EnvironmentSwitchDebugViewModel>();
            serviceCollection.AddTransient<LogGeneratorDebugViewModel>();

            serviceCollection.AddTransient<LoadedAssembliesViewModel>();
            serviceCollection.AddTransient<ILoadedAssembliesMetaInformationManager, LoadedAssembliesMetaInformationManager>();
            serviceCollection.AddTransient<CallControlViewModel>();

            serviceCollection.AddTransient<ForegroundServiceControlViewModel>();

            serviceCollection.AddTransient<UserRatingRequestDebugPage>();
            serviceCollection.AddTransient<UserRatingRequestDebugViewModel>();
            serviceCollection.AddTransient<UserSatisfactionPopupViewModel>();
            serviceCollection.AddTransient<DataCollectionDebugPageViewModel>();
            serviceCollection.AddTransient<WellbeingDataDebugView>();
            serviceCollection.AddTransient<WellbeingDataDebugViewModel>();
            serviceCollection.AddTransient<TvSoundUnpairingViewModel>();
        }

        /// <summary>
        /// Initializes the static Log with the given channels. The default, LogChannels.None,
        /// applies only to a call without an argument; Run passes the channel it gets from
        /// IInitializationHelper.
        /// </summary>
        private static void InitializeLogger(LogChannels logChannels = LogChannels.None)
        {
            Log.Initialize(logChannels);
        }

        /// <summary>
        /// Registers the remote fitting service as one shared instance.
        /// </summary>
        private static void RegisterCloudProgrammerClasses(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IRemoteFittingService, Core.Services.RemoteFitting.RemoteFittingService>();
        }

        /// <summary>
        /// Initializes the foundation QR code feature with the adapter acting as both collection
        /// and locator.
        /// </summary>
        private static void RegisterQrCodeClasses(IBasicServiceCollection containerBuilder, IBasicLocator locator)
        {
            RENBEVIA.Foundation.QrCode.QrCode.Init(containerBuilder, locator);
        }

        /// <summary>
        /// Appends " | not avialable atm" to the title in place. The entry stays in the service's
        /// Options; only its title changes.
        /// </summary>
        private static void AddNoAvailableHintToDebugPages(DebugViewItem debugViewItem)
        {
            debugViewItem.Title = $"{debugViewItem.Title} | not avialable atm";
        }

        /// <summary>
        /// Resolves IAuthenticationService and registers one token provider type per scope, using
        /// the enum member name as the scope key: DraladexUseCaseApiBasicTokenProvider under
        /// "DraladexBackend" and TelecareAuthenticationTokenProvider under "Telecare". Both
        /// provider types were added as singletons in RegisterAppClasses.
        /// </summary>
        private static void RegisterAuthProvider(IBasicLocator locatorAdapter)
        {
            var authService = locatorAdapter.Resolve<IAuthenticationService>();
            authService.RegisterTokenProvider<DraladexUseCaseApiBasicTokenProvider>(AuthenticationScope.DraladexBackend.ToString());
            authService.RegisterTokenProvider<TelecareAuthenticationTokenProvider>(AuthenticationScope.Telecare.ToString());
        }
    }
}
