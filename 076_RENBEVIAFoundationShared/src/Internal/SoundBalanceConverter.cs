/*
 * Converts sound balance between the plain model, which holds a nullable slider value and
 * percentage, and the extended model, which is built from one value tagged with a ValueType.
 * FromSoundBalance is the usual entry point: it picks the source side, builds the extended value
 * and writes the derived other side back into the caller's object, so the caller's object is
 * changed. FromExtendedSoundBalance goes back to the plain model, and FromPosition starts from a
 * device position. EnsureIsValid throws ValueIsInvalidException when the percentage is outside
 * 0–100 or the slider value exceeds ExtendedSoundBalance.MaxSteps.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Internal
{
    internal class SoundBalanceConverter : ISoundBalanceConverter
    {
        /// <summary>
        /// Slider wins when both values are set; the missing value of the passed balance is written back.
        /// </summary>
        public IExtendedSoundBalance FromSoundBalance(ISoundBalance soundBalance)
        {
            if (soundBalance.SliderValue != null)
            {
                var fromSlider = new ExtendedSoundBalance(ValueType.Slider, soundBalance.SliderValue.Value);
                soundBalance.Percentage = fromSlider.Percentage;
                return fromSlider;
            }

            // This line is reached only when SliderValue is null. If Percentage is null as well,
            // `.Value` throws InvalidOperationException.
            var fromPercentage = new ExtendedSoundBalance(ValueType.Percent, soundBalance.Percentage.Value);
            soundBalance.SliderValue = fromPercentage.SliderValue;
            return fromPercentage;
        }

        public ISoundBalance FromExtendedSoundBalance(IExtendedSoundBalance extendedVolume)
        {
            return new SoundBalance(extendedVolume.SliderValue, extendedVolume.Percentage);
        }

        /// <summary>
        /// `soundControlShape` defaults to 0 and is passed to the extended value together with the
        /// position.
        /// </summary>
        public IExtendedSoundBalance FromPosition(int value, byte soundControlShape = 0)
        {
            return new ExtendedSoundBalance(ValueType.Position, value, soundControlShape);
        }

        public void EnsureIsValid(IExtendedSoundBalance soundBalance)
        {
            if (soundBalance.Percentage < 0 || soundBalance.Percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            if (soundBalance.SliderValue > ExtendedSoundBalance.MaxSteps)
            {
                throw new ValueIsInvalidException($"Slider value {soundBalance.SliderValue} is invalid. Max supported value is {ExtendedSoundBalance.MaxSteps}.");
            }
        }

        public int GetMaxSteps()
        {
            return ExtendedSoundBalance.MaxSteps;
        }
    }
}
