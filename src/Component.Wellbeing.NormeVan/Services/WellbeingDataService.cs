using Component.Contracts;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Wellbeing.NormeVan.Services;

/// <summary>
/// Stores the fit packets that 013 reads out as hourly sums in the app database, and the time of the
/// last read-out beside them, read back as the hours are first read. A fit packet holds
/// one package per minute; the packets of a read-out are consecutive and the last minute ends when
/// the read-out started. Per minute: StepCounter is
/// the steps, MobilityClass 2 and 3 (less and more active) are moderate movement and 4 and 5
/// (sports, strenuous sports) fast movement, OwnVoice above 0 is a minute of conversation (the
/// social activity), and a minute with classified sound (Classes above 0) is worn.
/// Only the packets of the master side are counted, so that two aids do not count a minute twice.
/// </summary>
public class WellbeingDataService : IWellbeingDataService
{
    private const int MinutesPerPackage = 1;
    private const int ModerateMobilityClass = 2;
    private const int FastMobilityClass = 4;

    private readonly IFitPacketReadoutService _fitPacketReadoutService;
    private readonly IDatabaseStorageService _storage;
    private readonly IBleHearingSystemProvider _hearingSystemProvider;
    private readonly SemaphoreSlim _lock = new(1, 1);
    private bool _tableCreated;

    public WellbeingDataService(IFitPacketReadoutService fitPacketReadoutService, IDatabaseStorageService storage,
        IBleHearingSystemProvider hearingSystemProvider)
    {
        _fitPacketReadoutService = fitPacketReadoutService;
        _storage = storage;
        _hearingSystemProvider = hearingSystemProvider;
        _fitPacketReadoutService.NewFitPacket += OnNewFitPacket;
    }

    public event EventHandler DataChanged;

    public DateTime? LastSync { get; private set; }

    public bool IsDataReadoutInProgress { get; private set; }

    public async Task<IReadOnlyList<HourlyActivity>> GetActivities(DateTime from, DateTime to)
    {
        await EnsureTable();
        var all = await _storage.GetEntries<HourlyActivity>();
        return all.Where(a => a.Hour >= from && a.Hour < to).OrderBy(a => a.Hour).ToList();
    }

    public async Task StartReadout()
    {
        var hearingSystem = _hearingSystemProvider.BleHearingSystem;
        if (hearingSystem == null || IsDataReadoutInProgress)
        {
            return;
        }

        SetReadoutInProgress(true);
        try
        {
            await _fitPacketReadoutService.Start(new List<Side> { hearingSystem.MasterSide });
        }
        finally
        {
            SetReadoutInProgress(false);
        }
    }

    private async void OnNewFitPacket(object sender, FitPacketEventArgs e)
    {
        var masterSide = _hearingSystemProvider.BleHearingSystem?.MasterSide;
        if (e.FitPackets == null || (masterSide != null && e.ReadoutSide != masterSide))
        {
            return;
        }

        await StoreAsync(e.FitPackets, e.ReadoutStartUtc);
    }

    /// <summary>
    /// Adds the minutes of the packets to the stored hours.
    /// </summary>
    internal async Task StoreAsync(IReadOnlyList<FitPacketDto> fitPackets, DateTime readoutStartUtc)
    {
        await _lock.WaitAsync();
        try
        {
            await EnsureTable();
            var packages = fitPackets.SelectMany(p => p.FitPackages).ToList();
            var firstMinute = readoutStartUtc.AddMinutes(-packages.Count * MinutesPerPackage);
            var stored = (await _storage.GetEntries<HourlyActivity>()).ToDictionary(a => a.Hour);
            var changed = new Dictionary<DateTime, HourlyActivity>();
            for (var i = 0; i < packages.Count; i++)
            {
                var minute = DateTime.SpecifyKind(firstMinute.AddMinutes(i * MinutesPerPackage), DateTimeKind.Utc).ToLocalTime();
                var hourStart = new DateTime(minute.Year, minute.Month, minute.Day, minute.Hour, 0, 0);
                if (!changed.TryGetValue(hourStart, out var hour))
                {
                    hour = stored.TryGetValue(hourStart, out var existing) ? existing : new HourlyActivity { Hour = hourStart };
                    changed[hourStart] = hour;
                }

                Add(hour, packages[i]);
            }

            foreach (var hour in changed.Values)
            {
                await _storage.SaveEntry(hour);
            }

            LastSync = readoutStartUtc.ToLocalTime();
            await _storage.SaveEntry(new WellbeingSync { LastSync = LastSync.Value });
        }
        finally
        {
            _lock.Release();
        }

        DataChanged?.Invoke(this, EventArgs.Empty);
    }

    private static void Add(HourlyActivity hour, FitPacketPackageDto package)
    {
        hour.Steps += (int)package.StepCounter;
        if (package.MobilityClass >= FastMobilityClass)
        {
            hour.FastMinutes += MinutesPerPackage;
        }
        else if (package.MobilityClass >= ModerateMobilityClass)
        {
            hour.ModerateMinutes += MinutesPerPackage;
        }

        if (package.OwnVoice > 0)
        {
            hour.ConversationMinutes += MinutesPerPackage;
        }

        if (package.Classes > 0)
        {
            hour.WearingMinutes += MinutesPerPackage;
        }
    }

    private async Task EnsureTable()
    {
        if (!_tableCreated)
        {
            _storage.CreateTable<HourlyActivity>();
            _storage.CreateTable<WellbeingSync>();
            LastSync = (await _storage.GetEntries<WellbeingSync>()).SingleOrDefault()?.LastSync;
            _tableCreated = true;
        }
    }

    private void SetReadoutInProgress(bool value)
    {
        IsDataReadoutInProgress = value;
        DataChanged?.Invoke(this, EventArgs.Empty);
    }
}
