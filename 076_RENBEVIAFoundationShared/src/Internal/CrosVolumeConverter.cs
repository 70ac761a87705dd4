/*
 * Turns a nullable slider/percentage pair into an ExtendedCrosVolume and back, checks extended
 * values against their limits, and reports the step count. FromVolume fills whichever field of the
 * input is missing and writes the result back into the object it was given, so the caller's own
 * instance ends up holding the normalised pair.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Internal
{
    internal class CrosVolumeConverter : ICrosVolumeConverter
    {
        public IExtendedCrosVolume FromVolume(ICrosVolume volume, Version activeProgramInfoVersion = null)
        {
            if (volume.SliderValue != null)
            {
                // The slider wins when both fields are set, and any percentage the caller supplied
                // is overwritten with the one derived from the slider.
                var crosVolume = new ExtendedCrosVolume(ValueType.Slider, (byte)volume.SliderValue, activeProgramInfoVersion  );
                volume.Percentage = crosVolume.Percentage;

                return crosVolume;
            }

            // Reached only when SliderValue is null, so Percentage must hold a value here or
            // .Value throws.
            var cosVolumeFromPercent = new ExtendedCrosVolume(ValueType.Percent, volume.Percentage.Value, activeProgramInfoVersion );
            volume.SliderValue = cosVolumeFromPercent.SliderValue;

           // given `percentage` value might be modified in ExtendedCrosVolume due to rounding
           // we must use new value to fill `volume.Percentage` property
            var crosVolumeFromSliderValue = new ExtendedCrosVolume(ValueType.Slider, (byte)cosVolumeFromPercent.SliderValue, activeProgramInfoVersion );
            // Worked example: 50 % gives slider ceil(7.5) = 8, and slider 8 maps back to 800/15 =
            // 53, so the input ends up holding 53.
            volume.Percentage = crosVolumeFromSliderValue.Percentage;

            // Copies the re-derived percentage onto the returned object as well, so it agrees with
            // the percentage just written to the input.
            cosVolumeFromPercent.Percentage = volume.Percentage.Value;
      
            return cosVolumeFromPercent;
        }

        public IExtendedCrosVolume FromPosition(int value, Version activeProgramInfoVersion)
        {
            return new ExtendedCrosVolume(ValueType.Position, value, activeProgramInfoVersion);
        }

        public ICrosVolume FromExtendedVolume(IExtendedCrosVolume extendedVolume)
        {
            return new CrosVolume(extendedVolume.SliderValue, extendedVolume.Percentage);
        }

        public void EnsureIsValid(IExtendedCrosVolume volume)
        {
            // Only upper bounds are checked: a percentage above 100 or a slider value above
            // MaxSteps (15) throws ValueIsInvalidException.
            if (volume.Percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            if (volume.SliderValue > ExtendedCrosVolume.MaxSteps)
            {
                throw new ValueIsInvalidException($"Slider value {volume.SliderValue} is invalid. Max supported value is {ExtendedCrosVolume.MaxSteps}.");
            }
        }

        public int GetMaxSteps()
        {
            return ExtendedCrosVolume.MaxSteps;
        }
    }
}
