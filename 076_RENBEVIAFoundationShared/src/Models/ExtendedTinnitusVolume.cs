/*
 * Holds a tinnitus volume as a percentage, a slider and a position on a fixed 15-step scale where
 * the position runs opposite to the slider (position = 15 − slider). Each entry point goes through
 * both ToPercent and ToPosition, and these enforce the valid ranges by throwing
 * ValueIsInvalidException.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class ExtendedTinnitusVolume : IExtendedTinnitusVolume
    {
        public static readonly int MaxSteps = 15;
        
        public int Percentage { get; set; }

        public byte Position { get; set; }

        public int SliderValue { get; set; }

        private void FromPercentage(int percentage)
        {
            Percentage = percentage;
            SliderValue = ToSliderValue(percentage);
            Position = ToPosition(percentage);
        }

        private void FromSlider(byte sliderValue)
        {
            // For slider values up to 15, Math.Abs turns slider − 15 into 15 − slider.
            var position = (byte)Math.Abs(sliderValue - MaxSteps);
            var percentage = ToPercent(position);

            Percentage = percentage;
            SliderValue = sliderValue;
            // The position is recomputed from the floored percentage rather than taken from the
            // line above; for slider 8 both give 7 (53 %, floor(15 − 7.95)).
            Position = ToPosition(percentage);
        }

        public ExtendedTinnitusVolume(ValueType valueType, int value)
        {
            switch (valueType)
            {
                case ValueType.Slider:
                    FromSlider((byte)value);
                    break;

                case ValueType.Percent:
                    FromPercentage(value);
                    break;

                default:
                    FromPosition((byte)value);
                    break;
            }
        }

        private void FromPosition(byte position)
        {
            var percentage = ToPercent(position);

            Percentage = percentage;
            SliderValue = ToSliderValue(percentage);
            Position = position;
        }

        public override string ToString() => $"SliderValue: {SliderValue} / {Percentage} % / Position: {Position}";

        private int ToPercent(byte volumePosition)
        {
            if (volumePosition > MaxSteps)
            {
                throw new ValueIsInvalidException($"Position value {volumePosition} is invalid. Max supported value is {MaxSteps}.");
            }

            // Algebraically this is floor((15 − position) × 100 / 15): position 5 gives
            // floor(66.67) = 66, position 0 gives about 100, and position 15 gives about 0.
            return Convert.ToInt32(Math.Floor(Math.Abs(((volumePosition + MaxSteps) * (100d / MaxSteps)) - 200)));
        }

        private byte ToPosition(int volumeInPercent)
        {
            if (volumeInPercent < 0 || volumeInPercent > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            // For percentages within 0..100 this equals floor(15 − percent × 0.15): 50 % gives
            // floor(7.5) = 7, which ToSliderValue turns into slider 8.
            return (byte)Convert.ToInt32(Math.Floor(Math.Abs((volumeInPercent / (100d / MaxSteps)) - MaxSteps)));
        }

        private byte ToSliderValue(int percentage) => (byte) Math.Abs(ToPosition(percentage)-MaxSteps);
    }
}
