/*
 * Builds an IVolume from either a percentage or a slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IVolumeProvider
{
    IVolume FromPercentage(int percentage);
    IVolume FromSlider(int sliderValue);
}
