/*
 * Holds a sound balance as a percentage, a slider step (0..MaxSteps) and a position, deriving the
 * other two from the value type passed to the constructor. Positions are computed through
 * ComplementsCalculator with a 4-bit width. A soundControlShape of 5 encodes 7 minus the slider,
 * while every other shape encodes the slider minus 8.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class ExtendedSoundBalance : IExtendedSoundBalance
    {
        public static readonly int MaxSteps = 15;

        public int Percentage { get; set; }

        public byte Position { get; set; }

        public int SliderValue { get; set; }

        private void FromPercentage(int percentage, byte soundControlShape)
        {
            var position = ToPosition(percentage, soundControlShape, out var sliderValue);
            
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        /// <summary>
        /// Any value type other than Slider or Percent is read as a position; the shape defaults to
        /// 0, which takes the non-5 path.
        /// </summary>
        public ExtendedSoundBalance(ValueType valueType, int value, byte soundControlShape = 0)
        {
            switch (valueType)
            {
                case ValueType.Slider:
                    FromSlider((byte) value, soundControlShape);
                    break;

                case ValueType.Percent:
                    FromPercentage(value, soundControlShape);
                    break;

                default:
                    FromPosition((byte) value, soundControlShape);
                    break;
            }
        }

        private void FromSlider( byte sliderValue, byte soundControlShape)
        {
            var percentage = sliderValue * 100 / MaxSteps;
            // The position is rebuilt from the truncated percentage, and the slider that
            // ToPosition recomputes is discarded in favour of the given one: slider 8 gives 53 %,
            // 53/(100/15) = 7.95, rounded up to 8.
            var position = ToPosition(percentage, soundControlShape, out var _ );
            
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        private void FromPosition( byte position, byte soundControlShape)
        {
            // Decodes the position with GetTwosComplementValue; shape 5 then takes the absolute
            // distance from 7, and other shapes add 8 back.
            var sliderValue = soundControlShape == 5 ? 
                (byte)Math.Abs(ComplementsCalculator.GetTwosComplementValue(position, 4)-7) 
                : (byte)(ComplementsCalculator.GetTwosComplementValue(position, 4)+8);
            var percentage = sliderValue * 100 / MaxSteps;
            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
        }

        private byte ToPosition(int percentage, byte soundControlShape, out byte sliderValue)
        {
            // Rounds up, so any percentage past a step boundary moves to the next slider step.
            sliderValue = (byte) Math.Ceiling(percentage / (100d / MaxSteps));
            return ComplementsCalculator.GetZerosComplementValue(soundControlShape == 5 ? 7-(int)sliderValue : (int) sliderValue - 8, 4);
        }

        public override string ToString() => $"SliderValue: {SliderValue} / {Percentage} % / Position: {Position}";
    }
}
