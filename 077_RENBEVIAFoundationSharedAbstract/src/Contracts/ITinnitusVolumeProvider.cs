/*
 * Builds an ITinnitusVolume from either a percentage or a slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ITinnitusVolumeProvider
{
    ITinnitusVolume FromPercentage(int percentage);
    ITinnitusVolume FromSlider(int sliderValue);
}
