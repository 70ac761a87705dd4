namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// A gain in dB.
/// </summary>
public class GainValue
{
    public int Value { get; set; }

    public override string ToString() => Value.ToString();
}
