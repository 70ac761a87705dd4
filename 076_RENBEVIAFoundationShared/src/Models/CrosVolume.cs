/*
 * Holds a volume as a pair of nullable values, slider and percentage, and requires at least one of
 * them when it is constructed.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class CrosVolume : ICrosVolume
    {
        public int? Percentage { get; set; }

        public int? SliderValue { get; set; }

        public CrosVolume(int? sliderValue = null, int? percentage = null)
        {
            // Rejects the case where both values are null, although the setters still allow either
            // value to be cleared later.
            if (sliderValue == null && percentage == null)
            {
                throw new ValueIsInvalidException("One value must be set.");
            }

            SliderValue = sliderValue;
            Percentage  = percentage;
        }

        public override string ToString() => $"{SliderValue} / {Percentage} %";
    }
}
