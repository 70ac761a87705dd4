namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// Current input level per band.
/// </summary>
public class FourBandLevelMeter
{
    public IDictionary<FourBandLevel, int> FourBandLevels { get; set; } =
        Enum.GetValues<FourBandLevel>().ToDictionary(band => band, _ => 0);
}
