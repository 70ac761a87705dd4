/*
 * Builds an ICrosVolume from either a percentage or a slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ICrosVolumeProvider
{
    ICrosVolume FromPercentage(int percentage);
    ICrosVolume FromSlider(int sliderValue);
}
