namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

/// <summary>
/// Per-ear snapshot of time spent in each mobility class, plus an optional step count.
/// </summary>
public class DataLoggingWellbeingDto
{
	/// <summary>
	/// Contains data logging duration [s] elapsed in motionless MC
	/// </summary>
	public uint MobilityClassMotionless { get; set; } = default;

	/// <summary>
	/// Contains data logging duration [s] elapsed in "Relaxing" MC
	/// </summary>
	public uint MobilityClassRelaxing { get; set; } = default;

	/// <summary>
	/// Contains data logging duration [s] elapsed in "Less active" MC
	/// </summary>
	public uint MobilityClassLessActive { get; set; } = default;

	/// <summary>
	/// Contains data logging duration [s] elapsed in "More active" MC
	/// </summary>
	public uint MobilityClassMoreActive { get; set; } = default;

	/// <summary>
	/// Contains data logging duration [s] elapsed in "Sports" MC
	/// </summary>
	public uint MobilityClassSports { get; set; } = default;

	/// <summary>
	/// Contains data logging duration [s] elapsed in "Strenuous sports" MC
	/// </summary>
	public uint MobilityClassStrenuousSports { get; set; } = default;

	/// <summary>
	/// Contains number of steps since data logging was reset
	/// </summary>
	public uint? StepCounter { get; set; } = default;
}
