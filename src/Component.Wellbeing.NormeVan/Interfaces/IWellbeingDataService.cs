using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.Interfaces;

/// <summary>
/// The wellbeing data read out of the hearing aids, summed per hour, and the state of the read-out.
/// </summary>
public interface IWellbeingDataService
{
    /// <summary>
    /// Raised after read-out data was stored, or when the read-out starts or ends.
    /// </summary>
    event EventHandler DataChanged;

    DateTime? LastSync { get; }

    bool IsDataReadoutInProgress { get; }

    /// <summary>
    /// The stored hours from <paramref name="from"/> (inclusive) to <paramref name="to"/> (exclusive), local time.
    /// </summary>
    Task<IReadOnlyList<HourlyActivity>> GetActivities(DateTime from, DateTime to);

    /// <summary>
    /// Starts the read-out of both hearing aids (013), which stores their fit packets as they come.
    /// </summary>
    Task StartReadout();
}
