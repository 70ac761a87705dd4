/*
 * Checks what the app's start leaves behind and the core services it wires up. That covers the
 * SQLite file being created and versioned, settings that persist across connections, log storage
 * and pruning, brand-driven toggles and palettes, and the launch choice between setup and home
 * page. The tests share the one running app and its database file, so any setting a test changes
 * is put back in a finally block. The database is opened directly with SQLite at the path the
 * bootstrapper uses, to see what was really written.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Brands;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.TableOperations;
using DRALADEX.Maui;
using RENBEVIA.Foundation.Logger;
using SQLite;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

// One app per process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.Tests;

public class CoreInfrastructureTests
{
    /// <summary>
    /// Built from the app data folder and the bootstrapper's file name, so it points to the file
    /// the running app uses.
    /// </summary>
    private static readonly string DatabasePath = Path.Combine(FileSystem.AppDataDirectory, BootstrapperBase.DatabaseFileName);

    /// <summary>
    /// The discarded read of RunningApp.Phone is kept for its effect on first use. The tests then
    /// reach the database and services directly.
    /// </summary>
    public CoreInfrastructureTests() => _ = RunningApp.Phone;

    [Fact]
    public void TheStartCreatesAndMigratesTheDatabaseAndRecordsTheAppVersion()
    {
        using var connection = new SQLiteConnection(DatabasePath);
        // sqlite_master holds one row per table, so its names show which tables the start created.
        var tables = connection.QueryScalars<string>("SELECT name FROM sqlite_master WHERE type = 'table'");
        Assert.Contains("ConfigurationTable", tables);
        Assert.Contains("FoundationConfigurationTable", tables);
        Assert.Contains("ChatInformationTable", tables);

        var installed = RunningApp.Get<IVersionTracking>().CurrentVersion;
        Assert.False(string.IsNullOrEmpty(installed));
        // After the start, both the app version and the database version in the foundation
        // configuration equal the installed version.
        Assert.Equal(installed, RunningApp.Get<IFoundationConfigurationManager>().AppVersion);
        Assert.Equal(installed, RunningApp.Get<IFoundationConfigurationManager>().DatabaseVersion);
    }

    [Fact]
    public void ASettingWrittenThroughTheConfigurationManagerIsReadBackAfterANewConnection()
    {
        var configurationManager = RunningApp.Get<IConfigurationManager>();
        var brandingType = configurationManager.AppBrandingType;
        configurationManager.AppRecord = AppRecord.Evvidor;
        configurationManager.AppBrandingType = nameof(EnumBrand.BelroTo);
        try
        {
            using var connection = new SQLiteConnection(DatabasePath);
            // A second connection and a new ConfigurationManager over it read from the file alone,
            // so the values must have been written through, not only held in memory.
            var reread = new ConfigurationManager(new ConfigurationTable(connection));
            Assert.Equal(AppRecord.Evvidor, reread.AppRecord);
            Assert.Equal(nameof(EnumBrand.BelroTo), reread.AppBrandingType);
        }
        finally
        {
            // The record goes back to the app's own value, and the branding type to the one read
            // at the start.
            configurationManager.AppRecord = AppRecord.Brivivia;
            configurationManager.AppBrandingType = brandingType;
        }
    }

    [Fact]
    public void LogEntriesAreStoredAndOldOnesPruned()
    {
        var repository = RunningApp.Get<ILogRepository>();
        // An entry dated a week back stands beside the fresh message logged below.
        repository.StoreEntry(new LogMessage { Content = "last week", Type = nameof(LogMessageType.Log), Timestamp = DateTime.Now.AddDays(-7) });

        // Log.Message must end up in the same repository the test reads.
        Log.Message("paired");

        var stored = repository.GetAllEntries().Select(entry => entry.Content).ToList();
        Assert.Contains("last week", stored);
        Assert.Contains(stored, content => content.Contains("paired"));

        // With 1, the week-old entry goes and the entry just written stays.
        repository.ClearOldEntries(1);
        var kept = repository.GetAllEntries().Select(entry => entry.Content).ToList();
        Assert.DoesNotContain("last week", kept);
        Assert.Contains(kept, content => content.Contains("paired"));
    }

    [Fact]
    public async Task TheBrandsFeatureTogglesAndPaletteComeFromTheConfiguredBrand()
    {
        var brandingService = RunningApp.Get<IBrandingService>();
        var configurationManager = RunningApp.Get<IConfigurationManager>();

        // The start stored the app's own brand.
        Assert.Equal(BrandDisplayId.Brivivia, configurationManager.BrandDisplayId);
        Assert.Equal(FeatureStatus.Enabled, await brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Wellbeing));
        // Assert.Same requires the very palette object a new instance of the brand exposes, not a
        // copy of it.
        Assert.Same(new Brivivia().ColorPalette, await brandingService.GetColorPalette());
        Assert.Equal(System.Drawing.Color.FromArgb(0xED, 0x04, 0x00), await brandingService.GetColor("PrimaryAppColor"));

        configurationManager.BrandDisplayId = BrandDisplayId.Evvidor;
        try
        {
            Assert.Same(new Evvidor().ColorPalette, await brandingService.GetColorPalette());
            Assert.Equal((int)BrandDisplayId.Evvidor, (await brandingService.GetBrandInfo()).DisplayId);
            // An unknown feature key yields Unavailable rather than an exception.
            Assert.Equal(FeatureStatus.Unavailable, await brandingService.GetFeatureStatus("NoSuchFeature"));

            configurationManager.BrandDisplayId = BrandDisplayId.Vibe;
            Assert.Same(new Vibe().ColorPalette, await brandingService.GetColorPalette());
        }
        finally
        {
            // Restores the app's own brand even if an assertion fails.
            configurationManager.BrandDisplayId = BrandDisplayId.Brivivia;
        }
    }

    [Fact]
    public async Task TheLaunchOpensTheSetupUntilAPairingIsStoredThenTheHomePage()
    {
        var foundationConfiguration = RunningApp.Get<IFoundationConfigurationManager>();
        var launchManager = RunningApp.Get<IAppLaunchManager>();
        foundationConfiguration.PairingType = PairingType.None;

        // With no pairing stored, the launch sequence opens the setup selection.
        await RunningApp.OnMain(launchManager.InitiateLaunchSequence);
        Assert.Equal("SetupSelectionPage", RunningApp.Top.GetType().Name);

        foundationConfiguration.PairingType = PairingType.BleBi;
        try
        {
            await RunningApp.OnMain(launchManager.InitiateLaunchSequence);
            Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
        }
        finally
        {
            // The test ends with no pairing stored.
            foundationConfiguration.PairingType = PairingType.None;
        }
    }
}
