/*
 * Holds one nullable slider value and its percentage in a single object that stands for every
 * slider-shaped feature value, so one stored row can serve each of them.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// One slider value with its percentage, handed out for every slider-shaped feature.
/// </summary>
public class UniversalVolume : IVolume, ICrosVolume, ISoundBalance, ITinnitusVolume, IStreamingVolume
{
    public UniversalVolume(int? sliderValue, int? percentage)
    {
        SliderValue = sliderValue;
        Percentage = percentage;
    }

    public int? Percentage { get; set; }

    public int? SliderValue { get; set; }

    /// <summary>
    /// The streaming volume reads a missing slider value as 0, so new UniversalVolume(null, 50)
    /// gives 0 here while SliderValue stays null.
    /// </summary>
    int IStreamingVolume.SliderValue => SliderValue ?? 0;

    public override string ToString() => $"SliderValue: {SliderValue}, Percentage: {Percentage}";
}
