/*
 * Converts tinnitus volume between the plain model, which has a nullable slider value and
 * percentage, and the extended model, which is built from one value tagged with a ValueType.
 * FromVolume resolves the source side and writes the derived other side into the caller's object,
 * so the input object is changed. FromExtendedVolume and FromPosition cover the other two
 * directions. EnsureIsValid throws ValueIsInvalidException unless the percentage is within 0–100
 * and both the slider value and the position are at most ExtendedTinnitusVolume.MaxSteps.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Internal
{
    internal class TinnitusVolumeConverter : ITinnitusVolumeConverter
    {
        /// <summary>
        /// Slider wins when both values are set; the missing value of the passed volume is written back.
        /// </summary>
        public IExtendedTinnitusVolume FromVolume(ITinnitusVolume volume)
        {
            if (volume.SliderValue != null)
            {
                var fromSlider = new ExtendedTinnitusVolume(ValueType.Slider, volume.SliderValue.Value);
                volume.Percentage = fromSlider.Percentage;
                return fromSlider;
            }

            // If both values are null, `Percentage.Value` throws InvalidOperationException.
            var fromPercentage = new ExtendedTinnitusVolume(ValueType.Percent, volume.Percentage.Value);
            volume.SliderValue = fromPercentage.SliderValue;
            return fromPercentage;
        }

        public ITinnitusVolume FromExtendedVolume(IExtendedTinnitusVolume extendedVolume)
        {
            return new TinnitusVolume(extendedVolume.SliderValue, extendedVolume.Percentage);
        }

        public IExtendedTinnitusVolume FromPosition(int value)
        {
            return new ExtendedTinnitusVolume(ValueType.Position, value);
        }

        public void EnsureIsValid(IExtendedTinnitusVolume volume)
        {
            if (volume.Percentage < 0 || volume.Percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            if (volume.SliderValue > ExtendedTinnitusVolume.MaxSteps || volume.Position > ExtendedTinnitusVolume.MaxSteps)
            {
                // The message includes the whole volume object through its string form.
                throw new ValueIsInvalidException($"Tinnitus volume {volume} is invalid. Max supported value is {ExtendedTinnitusVolume.MaxSteps}.");
            }
        }

        public int GetMaxSteps()
        {
            return ExtendedTinnitusVolume.MaxSteps;
        }
    }
}
