/*
 * Backs the fit packet debug page. RefreshPackages reads the newest _shownPackages packets, times
 * the read and formats one summary line per packet, and ViewMore widens that window by one page.
 * ExportDbToCsv flattens every stored packet into one CSV row per package, writes it as the single
 * entry of a zip in local app data, then raises DataExportEvent. CreateFakeData stores random
 * packets for both sides, ending now and spaced one packet duration apart, then refreshes.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Wellbeing.Data.DeviceReadout;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Wellbeing.Data.Processing.ViewModels;

/// <summary>
/// Lists the newest stored fit packets, exports all of them as CSV and creates fake packets.
/// </summary>
public partial class FitbitPackageViewModel : ObservableObject
{
    /// <summary>
    /// The window grows by this amount: 20, then 40, then 60 packets.
    /// </summary>
    private const int PageSize = 20;
    /// <summary>
    /// Number of fake packets created per side for each requested day.
    /// </summary>
    private const int PacketsPerDay = 96;
    /// <summary>
    /// The page shares the archive from local app data under this name.
    /// </summary>
    private const string ArchiveFileName = "WellbeingData.zip";
    private const string CsvFileName = "FitPackets.csv";

    private readonly FitPacketRepository _repository;
    private readonly IDateTimeProvider _dateTimeProvider;
    /// <summary>
    /// Starts at one page and never shrinks.
    /// </summary>
    private int _shownPackages = PageSize;

    [ObservableProperty] private string fitbitPackages;
    [ObservableProperty] private int numberOfPackages;
    [ObservableProperty] private long readoutTime;
    /// <summary>
    /// The default of 1 day creates 96 packets per side, 192 in all.
    /// </summary>
    [ObservableProperty] private int createFakeDataAmountDays = 1;

    public FitbitPackageViewModel(FitPacketRepository repository, IDateTimeProvider dateTimeProvider)
    {
        _repository = repository;
        _dateTimeProvider = dateTimeProvider;
    }

    /// <summary>
    /// Raised when the archive is written.
    /// </summary>
    public event EventHandler DataExportEvent;

    /// <summary>
    /// Static, so the page can locate the archive without an instance.
    /// </summary>
    public static string ArchivePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ArchiveFileName);

    /// <summary>
    /// Reads the newest packets from the database and times the read.
    /// </summary>
    public async Task RefreshPackages()
    {
        var stopwatch = Stopwatch.StartNew();
        var packets = await _repository.GetLatestAsync(_shownPackages);
        stopwatch.Stop();
        // Can be lower than _shownPackages when fewer packets are stored.
        NumberOfPackages = packets.Count;
        // Covers only the database read, not the formatting below.
        ReadoutTime = stopwatch.ElapsedMilliseconds;
        FitbitPackages = string.Join(Environment.NewLine, packets.Select(p =>
        {
            var packages = p.FitPackages;
            // Sum has no uint overload, so the counters are widened to long. Mobility classes are
            // concatenated as digits, so classes 0, 3 and 5 give "035".
            return $"{WellbeingDataProcessor.LocalEnd(p):g} {p.Side} #{p.FitPacketId} ({p.PacketNumber}): " +
                   $"steps {packages.Sum(x => (long)x.StepCounter)}, own voice {packages.Sum(x => (long)x.OwnVoice)}, " +
                   $"mobility {string.Join("", packages.Select(x => x.MobilityClass))}";
        }));
    }

    [RelayCommand]
    private Task ViewMore()
    {
        // There is no upper limit on the window.
        _shownPackages += PageSize;
        return RefreshPackages();
    }

    /// <summary>
    /// Writes every stored packet, one row a package, into a CSV file in the archive.
    /// </summary>
    [RelayCommand]
    private async Task ExportDbToCsv()
    {
        // The header and the rows use the same property array, so the columns stay aligned.
        var columns = typeof(FitPacketPackageDto).GetProperties();
        // Five fixed columns come first, then one column per package property. Each row begins
        // with AppendLine, so the file has no trailing blank line.
        var csv = new StringBuilder("Side,FitPacketId,PacketNumber,EndUtc,Package," + string.Join(",", columns.Select(c => c.Name)));
        foreach (var packet in await _repository.GetAllAsync())
        {
            var packages = packet.FitPackages;
            for (var i = 0; i < packages.Count; i++)
            {
                // Invariant formatting and the sortable "s" date keep the file the same on any
                // locale. The Package column is the package's index within its packet.
                csv.AppendLine().Append(FormattableString.Invariant($"{packet.Side},{packet.FitPacketId},{packet.PacketNumber},{packet.EndUtc:s},{i},"))
                    .AppendJoin(",", columns.Select(c => Convert.ToString(c.GetValue(packages[i]), CultureInfo.InvariantCulture)));
            }
        }

        // Creates the folder if it is missing; File.Create replaces any earlier archive.
        Directory.CreateDirectory(Path.GetDirectoryName(ArchivePath)!);
        // The writer is disposed first, flushing into the entry, and then the archive is
        // completed, all before the event is raised.
        await using (var archive = new ZipArchive(File.Create(ArchivePath), ZipArchiveMode.Create))
        await using (var writer = new StreamWriter(archive.CreateEntry(CsvFileName).Open()))
        {
            await writer.WriteAsync(csv.ToString());
        }

        // Raised only after the archive is closed, so a handler sees the complete file.
        DataExportEvent?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Stores a day of fake packets for each aid for every requested day, ending now.
    /// </summary>
    [RelayCommand]
    private async Task CreateFakeData()
    {
        var now = _dateTimeProvider.UtcNow;
        // For example, 2 days gives 192 packets per side.
        var count = CreateFakeDataAmountDays * PacketsPerDay;
        var packets = new List<StoredFitPacket>();
        foreach (var side in new[] { Side.Left, Side.Right })
        {
            for (var i = 0; i < count; i++)
            {
                // IDs count down from count to 1, so the newest packet (i = 0, ending now) has the
                // highest ID.
                var packet = new FitPacketDto { FitPacketID = (uint)(count - i), PacketNumber = (uint)(count - i) };
                // Random values: mobility class 0–5; steps are the class times 10–29, so class 0
                // means no steps; own voice 0 or 1; mean level 40–79; maximum level is the mean
                // plus 0–19.
                foreach (var package in packet.FitPackages)
                {
                    package.MobilityClass = (uint)Random.Shared.Next(6);
                    package.StepCounter = package.MobilityClass * (uint)Random.Shared.Next(10, 30);
                    package.OwnVoice = (uint)Random.Shared.Next(2);
                    package.LevelMean = Random.Shared.Next(40, 80);
                    package.LevelMax = package.LevelMean + Random.Shared.Next(20);
                }

                // The same spacing the recorder uses: packet i ends i durations before now.
                packets.Add(StoredFitPacket.From(packet, side, now - i * StoredFitPacket.Duration));
            }
        }

        // Both sides are stored in a single call.
        await _repository.AddAsync(packets);
        await RefreshPackages();
    }
}
