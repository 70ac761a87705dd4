/*
 * Converts between the plain IStreamingVolume, which may carry a slider value, a percentage or
 * both, and ExtendedStreamingVolume. It also checks a volume against the upper limits. FromVolume
 * prefers the slider value when both are set and writes the derived numbers back into the volume
 * it was given.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal class StreamingVolumeConverter : IStreamingVolumeConverter
    {
        public void EnsureIsValid(IExtendedStreamingVolume volume)
        {
            // Volumes above 100 % or with a slider step above MaxSteps are rejected.
            if (volume.Percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100");
            }

            if (volume.SliderValue > ExtendedStreamingVolume.MaxSteps)
            {
                throw new ValueIsInvalidException(
                    $"Slider value {volume.SliderValue} is invalid. Max supported value is {ExtendedStreamingVolume.MaxSteps}");
            }
        }

        public IStreamingVolume FromExtendedVolume(IExtendedStreamingVolume streamingVolume)
        {
            return new StreamingVolume(streamingVolume.SliderValue, streamingVolume.Percentage);
        }

        public IStreamingVolume FromPercentage(int percentage)
        {
            return new StreamingVolume(null, percentage);
        }

        public IStreamingVolume FromSlider(int sliderValue)
        {
            return new StreamingVolume(sliderValue, null);
        }

        public IExtendedStreamingVolume FromVolume(IStreamingVolume volume)
        {
            // A volume with neither value cannot be converted.
            if (!volume.Percentage.HasValue & !volume.SliderValue.HasValue)
            {
                throw new System.InvalidOperationException("One value must be set for volume.");
            }

            // The slider wins when both are set, and the passed percentage is overwritten with the
            // one derived from the slider.
            if (volume.SliderValue.HasValue)
            {
                var streamingVolume = new ExtendedStreamingVolume(ValueType.Slider, (byte) volume.SliderValue);
                volume.Percentage = streamingVolume.Percentage;
                return streamingVolume;
            }

            // A percentage is snapped to a slider step and then recomputed from that step, so 50 %
            // becomes slider 10 and 52 %. The result is stored in both the passed volume and the
            // returned one, which keeps percentage and slider consistent.
            var estreamingVolume = new ExtendedStreamingVolume(ValueType.Percentage, (int) volume.Percentage);
            volume.SliderValue = estreamingVolume.SliderValue;
            volume.Percentage = new ExtendedStreamingVolume(ValueType.Slider, estreamingVolume.SliderValue).Percentage;
            estreamingVolume.Percentage = (int) volume.Percentage;
            return estreamingVolume;
        }

        public int GetMaxSteps()
        {
            return ExtendedStreamingVolume.MaxSteps;
        }
    }
}
