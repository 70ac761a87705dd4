namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// A streaming volume as its slider step.
/// </summary>
public class StreamingVolume : IStreamingVolume
{
    public StreamingVolume(int sliderValue)
    {
        SliderValue = sliderValue;
    }

    public int SliderValue { get; }

    public override string ToString() => $"Slider: {SliderValue}";
}
