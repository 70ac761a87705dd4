using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.DeviceReadout;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// Turns read-out fit packets into wellbeing values. Each package of a packet is one worn minute;
/// its mobility class counts 0 (motionless) to 5 (strenuous sports) in the order the aids' logging
/// snapshot lists them.
/// </summary>
public static class WellbeingDataProcessor
{
    private static readonly TimeSpan HighQualityWearingTime = TimeSpan.FromHours(8);
    private static readonly TimeSpan MediumQualityWearingTime = TimeSpan.FromHours(2);

    /// <summary>
    /// One entry a day (local time), newest day first, each with a value for every aid that day.
    /// </summary>
    public static List<RawActivity> DailyActivities(IEnumerable<StoredFitPacket> packets) =>
        packets.GroupBy(p => LocalEnd(p).Date)
            .OrderByDescending(day => day.Key)
            .Select(day =>
            {
                var sides = day.GroupBy(p => p.Side).OrderBy(side => side.Key)
                    .Select(side => side.SelectMany(p => p.FitPackages).ToList()).ToList();
                return new RawActivity(
                    day.Key.ToString("yyyy-MM-dd"),
                    sides.Select(s => new DurationValue(TimeSpan.FromMinutes(s.Count), Quality(s))).ToList(),
                    sides.Select(s => new DurationValue(Minutes(s, 2, 3), Quality(s))).ToList(),
                    sides.Select(s => new DurationValue(Minutes(s, 4, 5), Quality(s))).ToList(),
                    sides.Select(s => new SocialValue(Total(s, p => p.OwnVoice), Quality(s))).ToList(),
                    sides.Select(s => new StepCountValue(Total(s, p => p.StepCounter), Quality(s))).ToList());
            })
            .ToList();

    /// <summary>
    /// The activity the given packets hold.
    /// </summary>
    public static LongTermActivity Sum(IReadOnlyCollection<StoredFitPacket> packets)
    {
        var packages = packets.SelectMany(p => p.FitPackages).ToList();
        return new LongTermActivity
        {
            Motionless = Minutes(packages, 0),
            Relaxing = Minutes(packages, 1),
            LessActive = Minutes(packages, 2),
            MoreActive = Minutes(packages, 3),
            Sports = Minutes(packages, 4),
            StrenuousSports = Minutes(packages, 5),
            Steps = Total(packages, p => p.StepCounter),
            WearingTime = packets.Count * StoredFitPacket.Duration
        };
    }

    /// <summary>
    /// The activity an aid logged since its logging was reset: its snapshot of seconds in each
    /// mobility class and steps, and its operation time in minutes (064 reads the counter of fit
    /// packet lengths times 15).
    /// </summary>
    public static LongTermActivity FromDevice(DataLoggingWellbeingDto snapshot, uint operationTimeCounter) => new()
    {
        Motionless = TimeSpan.FromSeconds(snapshot.MobilityClassMotionless),
        Relaxing = TimeSpan.FromSeconds(snapshot.MobilityClassRelaxing),
        LessActive = TimeSpan.FromSeconds(snapshot.MobilityClassLessActive),
        MoreActive = TimeSpan.FromSeconds(snapshot.MobilityClassMoreActive),
        Sports = TimeSpan.FromSeconds(snapshot.MobilityClassSports),
        StrenuousSports = TimeSpan.FromSeconds(snapshot.MobilityClassStrenuousSports),
        Steps = snapshot.StepCounter ?? 0,
        WearingTime = TimeSpan.FromMinutes(operationTimeCounter)
    };

    public static DateTime LocalEnd(StoredFitPacket packet) => DateTime.SpecifyKind(packet.EndUtc, DateTimeKind.Utc).ToLocalTime();

    /// <summary>
    /// A day's values are as trustworthy as the wearing time they rest on.
    /// </summary>
    private static QualityIndicator Quality(List<FitPacketPackageDto> packages)
    {
        var wearingTime = TimeSpan.FromMinutes(packages.Count);
        return wearingTime >= HighQualityWearingTime ? QualityIndicator.High
            : wearingTime >= MediumQualityWearingTime ? QualityIndicator.Medium
            : wearingTime > TimeSpan.Zero ? QualityIndicator.Low
            : QualityIndicator.Unknown;
    }

    private static TimeSpan Minutes(List<FitPacketPackageDto> packages, params uint[] mobilityClasses) =>
        TimeSpan.FromMinutes(packages.Count(p => mobilityClasses.Contains(p.MobilityClass)));

    private static uint Total(List<FitPacketPackageDto> packages, Func<FitPacketPackageDto, uint> value) =>
        packages.Aggregate(0u, (sum, p) => sum + value(p));
}
