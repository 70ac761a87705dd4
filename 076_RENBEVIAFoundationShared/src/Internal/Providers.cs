/*
 * Builds the plain slider-or-percentage models for volume, tinnitus volume and sound balance. Each
 * factory method is one constructor call with a named argument, and the converters in this
 * namespace later turn these models into their extended forms.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Models;

namespace RENBEVIA.Foundation.Shared.Internal
{
    /// <summary>
    /// Each factory sets only one side. The other stays null until a converter fills it.
    /// </summary>
    internal class VolumeProvider : IVolumeProvider
    {
        /// <summary>
        /// The named argument `percentage` sets the percentage side of the model.
        /// </summary>
        public IVolume FromPercentage(int percentage) => new Volume(percentage: percentage);

        public IVolume FromSlider(int sliderValue) => new Volume(sliderValue: sliderValue);
    }

    /// <summary>
    /// Follows the same pattern as VolumeProvider, for the tinnitus volume model.
    /// </summary>
    internal class TinnitusVolumeProvider : ITinnitusVolumeProvider
    {
        public ITinnitusVolume FromPercentage(int percentage) => new TinnitusVolume(percentage: percentage);

        public ITinnitusVolume FromSlider(int sliderValue) => new TinnitusVolume(sliderValue: sliderValue);
    }

    /// <summary>
    /// Follows the same pattern again, for the sound balance model.
    /// </summary>
    internal class SoundBalanceProvider : ISoundBalanceProvider
    {
        public ISoundBalance FromPercentage(int percentage) => new SoundBalance(percentage: percentage);

        public ISoundBalance FromSlider(int sliderValue) => new SoundBalance(sliderValue: sliderValue);
    }
}
