/*
 * Holds a volume as two optional values, slider and percentage, and refuses construction when both
 * are missing.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class Volume : IVolume
    {
        public int? Percentage { get; set; }

        public int? SliderValue { get; set; }

        public Volume(int? sliderValue = null, int? percentage = null)
        {
            // No range checks are made here, so a slider value or percentage is stored exactly as
            // given.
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
