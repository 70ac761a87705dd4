using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.BrandSettingProvider;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.LoggingDB;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.TableOperations;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Logger;
using SQLite;

namespace DRALADEX.Core.Tests;

/// <summary>
/// The core's infrastructure wired as the app's bootstrapper wires it (the same container rules
/// and registrations, the database file opened as the Android bootstrapper opens it), over a
/// database file in a temporary folder. The phone's version tracking and the navigation to pages
/// are stood in for.
/// </summary>
internal sealed class CoreApp : IDisposable
{
    public CoreApp(string databasePath, string installedVersion = "1.0.0")
    {
        Container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments))
            .WithDependencyInjectionAdapter() as Container;
        var locator = new DryIocLocatorAdapter(Container!);
        BasicLocator.Initialize(locator);

        // MauiProgram's builder, populated into the container as ComponentsStartup.Init does.
        Container!.Populate(MauiApp.CreateBuilder().DRALADEXBrandingConfiguration().Services);

        var services = new ServiceCollection();
        services.AddSingleton<IVersionTracking>(new PhoneVersionTracking(installedVersion));
        services.AddSingleton<INavigationService>(Navigation);

        // BootstrapperBase.RegisterAppClasses, the lines for these classes.
        services.AddSingleton<ISetHomepageHelperService, SetHomepageHelperService>();
        services.AddSingleton<IFoundationConfigurationManager, FoundationConfigurationManager>();
        services.AddSingleton<IFoundationConfigurationRepository, FoundationConfigurationRepository>();
        services.AddSingleton<ILogRepository, LogRepository>();
        services.AddSingleton<IConfigurationManager, ConfigurationManager>();
        services.AddSingleton<AppLaunchManager>();
        services.AddSingleton<IAppLaunchManager>(x => x.GetRequiredService<AppLaunchManager>());
        services.AddSingleton<IDbUpdateService, DbUpdateService>();
        services.AddSingleton<ITableFactory, TableFactory>();
        services.AddSingleton<ConfigurationTable>();
        services.AddSingleton<HcpInformationTable>();
        services.AddSingleton<UserCredentialsTable>();
        services.AddSingleton<DailySatisfactionTable>();
        services.AddSingleton<HearingProductRawTable>();
        services.AddSingleton<ChatInformationTable>();
        services.AddSingleton<FoundationConfigurationTable>();
        services.AddSingleton<ProgramTable>();
        services.AddSingleton<ConfigTable>();
        services.AddSingleton<DeviceInfoTable>();
        services.AddSingleton<Fb4HCalculationDetailsTable>();
        services.AddSingleton<Fb4HSummaryTable>();
        services.AddSingleton<HearingLessonDetailTable>();
        services.AddSingleton<AppSetupStateHandler>();
        services.AddSingleton<IAppSetupStateHandler>(sp => sp.GetRequiredService<AppSetupStateHandler>());
        services.AddSingleton<IResetAppStateHandler>(sp => sp.GetRequiredService<AppSetupStateHandler>());
        // Core ComponentsStartup.ConfigureServices, the branding line.
        services.AddSingleton<Component.Branding.Abstractions.IBrandingService, BrandingService>();
        Container!.Populate(services);

        // Bootstrapper.RegisterDatabase.
        SyncConnection = new SQLiteConnection(databasePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);
        AsyncConnection = new SQLiteAsyncConnection(databasePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);
        locator.RegisterInstance(SyncConnection);
        locator.RegisterInstance(AsyncConnection);
    }

    public Container Container { get; }

    public SQLiteConnection SyncConnection { get; }

    public SQLiteAsyncConnection AsyncConnection { get; }

    public RecordingNavigation Navigation { get; } = new();

    public T Resolve<T>() where T : class => BasicLocator.CurrentBasic.Resolve<T>();

    /// <summary>
    /// BootstrapperBase.PerformDatabaseMigration.
    /// </summary>
    public void PerformDatabaseMigration()
    {
        BasicLocator.CurrentBasic.CreateInstance<IDbUpdateService>().Update();

        var configurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();
        var versionTracking = BasicLocator.CurrentBasic.CreateInstance<IVersionTracking>();

        if (!configurationManager.AppVersion.Equals(versionTracking.CurrentVersion, StringComparison.CurrentCulture))
        {
            configurationManager.AppVersion = versionTracking.CurrentVersion;
            configurationManager.DatabaseVersion = versionTracking.CurrentVersion;
        }
    }

    public void Dispose()
    {
        AsyncConnection.CloseAsync().GetAwaiter().GetResult();
        SyncConnection.Dispose();
    }

    public static string NewDatabasePath()
    {
        var folder = Path.Combine(Path.GetTempPath(), "draladex-core-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, "DRALADEX_DB.db");
    }
}

/// <summary>
/// The phone's version tracking: only the installed version.
/// </summary>
internal sealed class PhoneVersionTracking(string currentVersion) : IVersionTracking
{
    public string CurrentVersion { get; } = currentVersion;

    public void Track() { }
    public bool IsFirstLaunchEver => false;
    public bool IsFirstLaunchForCurrentVersion => false;
    public bool IsFirstLaunchForCurrentBuild => false;
    public string CurrentBuild => "1";
    public string PreviousVersion => null;
    public string PreviousBuild => null;
    public string FirstInstalledVersion => CurrentVersion;
    public string FirstInstalledBuild => "1";
    public IReadOnlyList<string> VersionHistory => new[] { CurrentVersion };
    public IReadOnlyList<string> BuildHistory => new[] { "1" };
    public bool IsFirstLaunchForVersion(string version) => false;
    public bool IsFirstLaunchForBuild(string build) => false;
}

/// <summary>
/// Stands in for the page navigation: records the root paths set.
/// </summary>
internal sealed class RecordingNavigation : INavigationService
{
    public List<string> RootPaths { get; } = new();

    public Task NavigateAsync(string viewPath, INavigationParameters parameters = null) => Task.CompletedTask;

    public Task GoBackAsync() => Task.CompletedTask;

    public Task SetRootView(string viewPath, INavigationParameters parameters = null)
    {
        RootPaths.Add(viewPath);
        return Task.CompletedTask;
    }

    public Task PopToRootAsync() => Task.CompletedTask;
}
