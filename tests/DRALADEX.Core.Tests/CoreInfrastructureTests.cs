using System;
using System.Linq;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Brands;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Logger;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Tests;

// One class: the tests share the process-wide locator and logger, so they run one after another.
public class CoreInfrastructureTests
{
    [Fact]
    public void DatabaseIsCreatedAndMigratedAndTheAppVersionIsRecorded()
    {
        var databasePath = CoreApp.NewDatabasePath();
        using (var app = new CoreApp(databasePath, "1.0.0"))
        {
            app.PerformDatabaseMigration();

            var tables = app.SyncConnection.QueryScalars<string>("SELECT name FROM sqlite_master WHERE type = 'table'");
            Assert.Contains("ConfigurationTable", tables);
            Assert.Contains("FoundationConfigurationTable", tables);
            Assert.Contains("ChatInformationTable", tables);
            Assert.Equal("1.0.0", app.Resolve<IFoundationConfigurationManager>().AppVersion);
        }

        using (var updated = new CoreApp(databasePath, "1.1.0"))
        {
            updated.PerformDatabaseMigration();

            var foundationConfiguration = updated.Resolve<IFoundationConfigurationManager>();
            Assert.Equal("1.1.0", foundationConfiguration.AppVersion);
            Assert.Equal("1.1.0", foundationConfiguration.DatabaseVersion);
        }
    }

    [Fact]
    public void SettingWrittenThroughConfigurationManagerIsReadBackAfterANewConnection()
    {
        var databasePath = CoreApp.NewDatabasePath();
        using (var app = new CoreApp(databasePath))
        {
            app.PerformDatabaseMigration();
            var configurationManager = app.Resolve<IConfigurationManager>();
            Assert.Equal(string.Empty, configurationManager.AppBrandingType);

            configurationManager.AppRecord = AppRecord.Evvidor;
            configurationManager.AppBrandingType = nameof(EnumBrand.BelroTo);
        }

        using var reopened = new CoreApp(databasePath);
        reopened.PerformDatabaseMigration();
        var reread = reopened.Resolve<IConfigurationManager>();
        Assert.Equal(AppRecord.Evvidor, reread.AppRecord);
        Assert.Equal(nameof(EnumBrand.BelroTo), reread.AppBrandingType);
    }

    [Fact]
    public void LogEntriesAreStoredAndOldOnesPruned()
    {
        using var app = new CoreApp(CoreApp.NewDatabasePath());
        app.PerformDatabaseMigration();
        var repository = app.Resolve<ILogRepository>();
        repository.StoreEntry(new LogMessage { Content = "last week", Type = nameof(LogMessageType.Log), Timestamp = DateTime.Now.AddDays(-7) });

        Log.Initialize(app.Resolve<IConfigurationManager>().LogChannel);
        Log.Message("paired");

        var stored = repository.GetAllEntries().Select(entry => entry.Content).TakeLast(2).ToList();
        Assert.Equal("last week", stored[0]);
        Assert.Contains("paired", stored[1]);

        repository.ClearOldEntries(1);
        var kept = repository.GetAllEntries().Select(entry => entry.Content).ToList();
        Assert.DoesNotContain("last week", kept);
        Assert.Contains(kept, content => content.Contains("paired"));
    }

    [Fact]
    public async Task BrandFeatureTogglesAndPaletteComeFromTheConfiguredBrand()
    {
        using var app = new CoreApp(CoreApp.NewDatabasePath());
        app.PerformDatabaseMigration();
        var brandingService = app.Resolve<IBrandingService>();

        // No brand stored: the app's own brand.
        Assert.Equal(FeatureStatus.Enabled, await brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Wellbeing));
        Assert.Same(new Brivivia().ColorPalette, await brandingService.GetColorPalette());
        Assert.Equal(System.Drawing.Color.FromArgb(0xED, 0x04, 0x00), await brandingService.GetColor("PrimaryAppColor"));

        app.Resolve<IConfigurationManager>().BrandDisplayId = BrandDisplayId.Evvidor;

        Assert.Same(new Evvidor().ColorPalette, await brandingService.GetColorPalette());
        Assert.Equal((int)BrandDisplayId.Evvidor, (await brandingService.GetBrandInfo()).DisplayId);
        Assert.Equal(FeatureStatus.Unavailable, await brandingService.GetFeatureStatus("NoSuchFeature"));
    }

    [Fact]
    public async Task LaunchOpensTheSetupUntilAPairingIsStoredThenTheHomePage()
    {
        using var app = new CoreApp(CoreApp.NewDatabasePath());
        app.PerformDatabaseMigration();
        var launchManager = app.Resolve<IAppLaunchManager>();

        await launchManager.InitiateLaunchSequence();
        app.Resolve<IFoundationConfigurationManager>().PairingType = PairingType.BleBi;
        await launchManager.InitiateLaunchSequence();

        Assert.Equal(new[] { DraladexViewPaths.SetupSelectionPage, DraladexViewPaths.HomePage }, app.Navigation.RootPaths);
    }
}
