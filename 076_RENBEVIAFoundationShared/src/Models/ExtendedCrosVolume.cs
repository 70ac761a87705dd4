/*
 * Keeps one volume level in three forms: a percentage, a slider step from 0 to MaxSteps, and a
 * position byte. The constructor computes the other two forms from whichever one it is given. How
 * the position is mapped depends on the program info version. With no version, or a major version
 * of 2 or lower, the slider is shifted by 8 and passed through ComplementsCalculator with a 4-bit
 * width. Otherwise the position is simply MaxSteps minus the slider.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class ExtendedCrosVolume : IExtendedCrosVolume
    {
        public static readonly int MaxSteps = 15;
        
        public int Percentage { get; set; }

        public byte Position { get; set; }

        public int SliderValue { get; set; }

        public ExtendedCrosVolume(ValueType valueType, int value, Version activeProgramInfoVersion)
        {
            // Any value type other than Slider or Percent is treated as a position, and slider and
            // position values are cast to byte.
            switch (valueType)
            {
                case ValueType.Slider:
                    FromSlider((byte)value, activeProgramInfoVersion);
                    break;

                case ValueType.Percent:
                    FromPercentage(value, activeProgramInfoVersion);
                    break;

                default:
                    FromPosition((byte)value, activeProgramInfoVersion);
                    break;
            }
        }

        private void FromPercentage(int percentage, Version activeProgramInfoVersion)
        {
            // Going from percent to slider rounds up: 50 % gives 7.5 and therefore slider 8, while
            // 100 % gives exactly 15.
            var sliderValue = (byte)Math.Ceiling(percentage * MaxSteps / 100d);
            byte position;
            if (activeProgramInfoVersion is null || activeProgramInfoVersion.Major <= 2)
            {
                // A slider of 0..15 minus 8 spans -8..7, which is the range of a signed 4-bit
                // value.
                position = ComplementsCalculator.GetZerosComplementValue((sbyte)sliderValue - 8, 4);
            }
            else
            {
                // Newer versions invert the slider, so slider 15 becomes position 0 and slider 0
                // becomes position 15.
                position = (byte)(MaxSteps - sliderValue);
            }
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        private void FromSlider( byte sliderValue, Version activeProgramInfoVersion )
        {
            // Integer division truncates, so slider 8 gives 53 % rather than the 50 % that
            // produced it.
            var percentage = sliderValue * 100 / MaxSteps;
            byte position;
            if (activeProgramInfoVersion is null || activeProgramInfoVersion.Major <= 2)
            {
                position = ComplementsCalculator.GetZerosComplementValue((sbyte)sliderValue - 8, 4);
            }
            else
            {
                position = (byte)(MaxSteps - sliderValue);
            }
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        private void FromPosition(byte position, Version activeProgramInfoVersion)
        {
            byte sliderValue;
            if (activeProgramInfoVersion is null || activeProgramInfoVersion.Major <= 2)
            {
                sliderValue = (byte)(ComplementsCalculator.GetTwosComplementValue(position, 4) + 8);
            }
            else
            {
                sliderValue = (byte)(MaxSteps - position);
            }
            var percentage = sliderValue * 100 / MaxSteps;
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        public override string ToString() => $"SliderValue: {SliderValue} / {Percentage} % / Position: {Position}";
    }
}
