/*
 * Creates a CrosVolume with only one of its two values set and the other left null, for a
 * converter to fill in.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Models;

namespace RENBEVIA.Foundation.Shared.Internal
{
    internal class CrosVolumeProvider : ICrosVolumeProvider
    {
        public ICrosVolume FromPercentage(int percentage)
        {
            return new CrosVolume(percentage: percentage);
        }

        public ICrosVolume FromSlider(int sliderValue)
        {
            return new CrosVolume(sliderValue: sliderValue);
        }
    }
}
