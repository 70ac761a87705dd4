/*
 * Configures the Android app's dependency containers at startup by overriding the BootstrapperBase
 * hooks. It opens the shared SQLite database, initialises the foundation and acoustic modules
 * against the basic locator, registers Android implementations of core service interfaces, and
 * applies the app brand. The database and foundation modules go into an IBasicServiceCollection
 * paired with an IBasicLocator, while platform services go into a Microsoft IServiceCollection.
 * Branding reads its managers through BasicLocator.CurrentBasic, so those managers must be
 * resolvable by the time PerformBranding runs. Native component services are not added directly; a
 * callback is handed to ComponentsStartup instead.
 */
using System;
using System.Globalization;
using System.IO;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Text.Format;
using Android.Views;
using Component.AudioVideoCall.Droid;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Maui;
using Component.AudioVideoCall.Audio;
using Component.DigitalAssistant.Interfaces;
using Component.Http.Abstractions.Services;
using Component.Http.Services;
using Component.Permission.Abstractions.Manager;
using Component.Permission.Maui.Android.Bluetooth;
using Component.Permission.Maui.Android.Notifications;
using Component.Telecare.Chat.Services;
using Component.Wellbeing.NormeVan.MAUI;
using Component.HaDataProvider.Services;
using Component.Wellbeing.Abstractions.Services.Permission;
using Java.Util;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using DRALADEX.Core;
using DRALADEX.Core.Adapters;
using DRALADEX.Core.Constants;
using DRALADEX.Core.CustomControls;
using DRALADEX.Core.Exceptions;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Managers.Timer;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.BTOssPacket;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.AppRating;
using DRALADEX.Core.Services.Bluetooth;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Bootstrapper;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.RateTheApp;
using DRALADEX.Core.Services.SnackBarMessage;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.VideoCall;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Droid.UILayer.CustomRenderers;
using DRALADEX.Maui.ApplicationLayer.Localization;
using DRALADEX.Maui.ApplicationLayer.Managers;
using DRALADEX.Maui.Components;
using DRALADEX.Maui.CrashReporting;
using DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth;
using DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;
using DRALADEX.Maui.Services;
using DRALADEX.Maui.Services.PushNotification;
using DRALADEX.Maui.Services.Permission;
using DRALADEX.Maui.Services.RateTheApp;
using DRALADEX.Maui.Services.Utilities;
using DRALADEX.Maui.ViewModel.PairingManager;
using DRALADEX.Navigation.Navigation;
using SQLite;
using RENBEVIA.Foundation.Acoustic.Droid;
using RENBEVIA.Foundation.ActivityDetection.Droid;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid;
using RENBEVIA.Foundation.Bluetooth.Droid;
using RENBEVIA.Foundation.General.Droid;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.LifeCycle.Droid;
using RENBEVIA.Foundation.Logger.Droid;
using RENBEVIA.Foundation.Persistency.Droid;
using AndroidApp = Android.App.Application;
using Platform = Microsoft.Maui.ApplicationModel.Platform;

namespace DRALADEX.Maui.Platforms.Android.ApplicationLayer.Bootstrapper;

public class Bootstrapper : BootstrapperBase
{

    public Bootstrapper()
    {
        InitThaiCalendar();
    }

    /// <summary>
    /// Puts the database file in the app's private data directory and registers one synchronous and
    /// one asynchronous connection to it as instances, so consumers share these two connections
    /// instead of opening their own.
    /// </summary>
    protected override void RegisterDatabase(IBasicServiceCollection serviceCollection)
    {
        var databasePath = Path.Combine(
            FileSystem.AppDataDirectory,
            DatabaseFileName
        );
        
        // FullMutex serializes use of a connection across threads, and Create makes the file on
        // first launch. The final argument is sqlite-net's storeDateTimeAsTicks, and both
        // connections pass the same value so they read each other's DateTime columns alike.
        var syncConnection = new SQLiteConnection(
            databasePath,
            SQLiteOpenFlags.ReadWrite |
            SQLiteOpenFlags.Create |
            SQLiteOpenFlags.FullMutex,
            true);

        var asyncConnection = new SQLiteAsyncConnection(
            databasePath,
            SQLiteOpenFlags.ReadWrite |
            SQLiteOpenFlags.Create |
            SQLiteOpenFlags.FullMutex,
            true);

        // WAL journaling lets readers proceed while a writer commits, which matters because two
        // connections share the file. busy_timeout retries a locked statement for up to 3000 ms
        // before a busy error, and synchronous NORMAL cuts fsyncs, at the cost of possibly losing
        // the latest commits on power loss.
        asyncConnection.ExecuteAsync("PRAGMA journal_mode=WAL;");
        asyncConnection.ExecuteAsync("PRAGMA busy_timeout = 3000;");
        asyncConnection.ExecuteAsync("PRAGMA synchronous = NORMAL;");

        serviceCollection.RegisterInstance(syncConnection);
        serviceCollection.RegisterInstance(asyncConnection);
    }

    /// <summary>
    /// Uses the music stream, the same stream the audio module gets in RegisterFoundationClasses.
    /// </summary>
    protected override void RegisterAcousticClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
    {
        Acoustic.Init(serviceCollection, locator, OutputStream.Music);
        var config = locator.Resolve<RENBEVIA.Foundation.Audio.Abstractions.Contracts.IToneGenerationConfigurator>();
        // The tone generator is resolved after Acoustic.Init because it is expected to be
        // registered there. The gain table has three steps (Low to High), so High is the loudest.
        config.BroadcastLevel = RENBEVIA.Foundation.Audio.Abstractions.Models.BroadcastLevel.High;
    }

    /// <summary>
    /// Singletons give one instance for the app's lifetime, so the Bluetooth, notification and
    /// platform services share their state. Transient entries give a new object on each resolution.
    /// </summary>
    protected override void RegisterPlatformSpecificClasses(IServiceCollection serviceCollection)
    {
        // Builds the static DbData path from the personal documents folder and the same
        // DatabaseFileName that RegisterDatabase uses.
        DbData.DbMainPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DatabaseFileName);

        serviceCollection.AddSingleton<IBluetoothDiscoveryService, Maui.Platform.Android.ApplicationLayer.Bluetooth.BluetoothDiscoveryService>();
        serviceCollection.AddSingleton<IPlatformUtility, PlatformUtility>();
        serviceCollection.AddSingleton<ILocalizationManager, AndroidLocalizationManager>();
        serviceCollection.AddSingleton<IBluetoothAdapterService, BluetoothAdapterService>();
        serviceCollection.AddSingleton<INativeActivityIndicator, ActivityIndicator>();
        serviceCollection.AddSingleton<IDeviceVolumeManager, DeviceVolumeManager>();
        serviceCollection.AddSingleton<IDeviceStreamManager, DeviceAudioStreamManager>();
        serviceCollection.AddSingleton<IPlatformNotificationService, PlatformNotificationService>();
        serviceCollection.AddSingleton<DraladexDroidUtility>();
        serviceCollection.AddTransient<INotificationRegistrationService, NotificationRegistrationService>();
        serviceCollection.AddSingleton<IPhoneCallService, PhoneCallService>();
        serviceCollection.AddTransient<IStatusBarColorManager, StatusBarColorManager>();
        serviceCollection.AddSingleton<NotificationFactory>();
        serviceCollection.AddSingleton<FileService>();
        serviceCollection.AddSingleton<VoipNotifier>();
        serviceCollection.AddSingleton<FittingNotifier>();
        serviceCollection.AddTransient<TextNotifier>();
        serviceCollection.AddTransient<PushNotificationProcessorFactory>();
        serviceCollection.AddTransient<PushNotificationProcessorFacade>();
        serviceCollection.AddSingleton<IVideoCallAdapter, VideoCallAdapter>();
        serviceCollection.AddSingleton<IDateTimeHelper, Maui.Platforms.Android.ApplicationLayer.Utilities.DateTimeHelper>();
        serviceCollection.AddSingleton<IVideoCallBackendService, VideoCallBackendService>();
        serviceCollection.AddSingleton<IStoragePermissionService, StoragePermissionService>();
        serviceCollection.AddSingleton<IRateTheAppManager, RateTheAppManager>();
        serviceCollection.AddTransient<PushNotificationHandler>();
        serviceCollection.AddSingleton<ISnackBarMessage, SnackBarMessageDroid>();
        serviceCollection.AddTransient<IGoogleLocationApiClientManager, GoogleLocationApiClientManager>();
        serviceCollection.AddTransient<ISettingPageService, SettingPageService>();
        serviceCollection.AddSingleton<IBondingStateProvider, BondingStateProvider>();
        serviceCollection.AddSingleton<IBluetoothPermissionService, Maui.Platform.Android.ApplicationLayer.Bluetooth.BluetoothPermissionService>();
        serviceCollection.AddTransient<INotificationPermissionService, NotificationPermissionService>();
        serviceCollection.AddTransient<IUpdateInfoService, UpdateInfoService>();
        serviceCollection.AddTransient<INativeAppRatingPopupService, NativeAppRatingPopupService>();
        serviceCollection.AddTransient<IDigitalAssistantClientAdapter, DigitalAssistantClientAdapter>();
        serviceCollection.AddTransient<IEmailService, EmailService>();
        // Reads the current activity each time it is resolved. Because the cast uses 'as', any
        // other activity type, or no activity, gives null.
        serviceCollection.AddTransient<IForegroundServiceAgent>(hp => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as MainActivity);
        // AndroidPlatformService is registered once, and both interfaces below forward to that
        // registration, so they resolve to the same singleton instance.
        serviceCollection.AddSingleton<AndroidPlatformService>();
        serviceCollection.AddSingleton<Core.Services.Utilities.IPlatformService>(sp => sp.GetRequiredService<AndroidPlatformService>());
        serviceCollection.AddSingleton<IPlatformNotificationManager>(sp => sp.GetRequiredService<AndroidPlatformService>());
        serviceCollection.AddSingleton<IHearingAidContextProvider, HearingAidContextProvider>();
        serviceCollection.AddSingleton<SentryCrashReportService>();
        serviceCollection.AddSingleton<IIdleTimerService, Maui.Platforms.Android.Services.Utilities.IdleTimerService>();
        
    }

    /// <summary>
    /// Applies the brand in two stages. UpdateAppBrand first copies a configured branding type into
    /// AppBrand. The branding service's record, brand and display id are used only if AppBrand is
    /// still None afterwards and the service returned info. For example, an empty or unparsable
    /// AppBrandingType leaves AppBrand at None, so the service's values apply; a valid one sets
    /// AppBrand, so they are skipped.
    /// </summary>
    protected override void PerformBranding()
    {
        var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IConfigurationManager>();
        var fdbConfigurationManager = BasicLocator.CurrentBasic
            .CreateInstance<IFoundationConfigurationManager>();
        
        var brandingService = BasicLocator.CurrentBasic.CreateInstance<Component.Branding.Abstractions.IBrandingService>();
        // Waits synchronously on the task, so the brand info is fetched before UpdateAppBrand runs
        // even when it ends up unused.
        var brandInfo = brandingService.GetBrandInfo().Result;
        
        UpdateAppBrand();

        if (IsDefaultBrandNotSet() && brandInfo != null)
        {
            // Casts map the service's numeric values onto the branding enums. AppRecordConfig is
            // set first because configurationManager.AppRecord is copied from it.
            AppRecordConfig.AppRecord = (Component.Branding.Abstractions.Enums.AppRecord)brandInfo.AppRecord;
            configurationManager.AppRecord = AppRecordConfig.AppRecord;
            fdbConfigurationManager.AppBrand = (Component.Branding.Abstractions.Enums.EnumBrand)brandInfo.BrandIdentifier;
            configurationManager.BrandDisplayId = (Component.Branding.Abstractions.Enums.BrandDisplayId)brandInfo.DisplayId;
        }
    }

    protected override void RegisterFoundationClasses(IBasicServiceCollection serviceCollection,
        IBasicLocator locator)
    {
        General.Init(serviceCollection, locator);
        Audio.Init(serviceCollection, locator, OutputStream.Music);
        LifeCycle.Init(serviceCollection, locator);
        Logger.Init(serviceCollection, locator);
        Bluetooth.Init(serviceCollection, locator);
        Persistency.Init(serviceCollection, locator);
        ActivityDetection.Init(serviceCollection, locator);
    }

    protected override void InitializeAppConfiguration()
    {
    }

    /// <summary>
    /// Only stores ConfigureNativeServices as a delegate; its services are added when
    /// ComponentsStartup invokes it with a collection.
    /// </summary>
    protected override void RegisterNativeServices()
    {
        ComponentsStartup.RegisterNativeServices = ConfigureNativeServices;
    }

    private static void InitThaiCalendar()
    {
        var thaiCalendar = new ThaiBuddhistCalendar();
    }

    /// <summary>
    /// Enum.TryParse accepts a member name or a numeric string. A null, empty or unmatched
    /// AppBrandingType keeps the current AppBrand.
    /// </summary>
    private static void UpdateAppBrand()
    {
        var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IConfigurationManager>();
        var fdbConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();
        if (!string.IsNullOrEmpty(configurationManager.AppBrandingType) &&
            Enum.TryParse(configurationManager.AppBrandingType, out Component.Branding.Abstractions.Enums.EnumBrand outBrand))
        {
            fdbConfigurationManager.AppBrand = outBrand;
        }
    }

    /// <summary>
    /// PerformBranding treats EnumBrand.None as the unset state that it may fill from the branding
    /// service.
    /// </summary>
    private static bool IsDefaultBrandNotSet()
    {
        var fdbConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();

        return fdbConfigurationManager.AppBrand == Component.Branding.Abstractions.Enums.EnumBrand.None;
    }

    /// <summary>
    /// Adds the notification-permission services, the audio/video call services (the MAUI part and
    /// then the Android part) and the Bluetooth-permission services to the collection supplied by
    /// ComponentsStartup.
    /// </summary>
    private static void ConfigureNativeServices(IServiceCollection serviceCollection)
    {
        NotificationsPermissionInitializer.Init(serviceCollection);
        Component.AudioVideoCall.Maui.Startup.ConfigureServices(serviceCollection);
        Component.AudioVideoCall.Droid.Startup.ConfigureServices(serviceCollection);
        BluetoothPermissionInitializer.Init(serviceCollection);
    }
}
