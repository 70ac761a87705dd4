namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// Air-conduction hearing thresholds per frequency.
/// </summary>
public class AudiogramAirCondition
{
    public IDictionary<AirConditionFrequencyPoints, int> AirConditioningValues { get; set; } =
        Enum.GetValues<AirConditionFrequencyPoints>().ToDictionary(point => point, _ => 0);
}
