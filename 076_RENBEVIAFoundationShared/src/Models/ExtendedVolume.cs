/*
 * Holds a volume as a percentage, a slider, a position and a receiver mute state, on a scale of
 * maxValue steps supplied by the caller; positions themselves may not exceed MaxAttenuation (15).
 * Percent and slider inputs work out the mute state themselves. On scales of 16 or more steps they
 * report On, and a zero percentage on such a scale makes ToPosition throw
 * HearingAidMustBeMutedException. The callers catch that exception and switch to Soft at full
 * attenuation. Position input instead takes its mute state from the caller.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Models
{
    internal class ExtendedVolume : IExtendedVolume
    {
        public static readonly byte MaxAttenuation = 15;
        public int Percentage { get; set; }

        public byte Position { get; set; }

        public ReceiverMute ReceiverState { get; set; }

        public int SliderValue { get; set; }

        private void FromPercentage(int percentage, int maxValue)
        {
            // Off is kept for scales under 16 steps, and because of the order inside the try
            // block, On is set only when ToPosition did not throw.
            var receiverState = ReceiverMute.Off;
            byte position;
            try
            {
                position = ToPosition(percentage, maxValue);
                if (maxValue >= 16)
                {
                    receiverState = ReceiverMute.On;
                }
            }
            catch (HearingAidMustBeMutedException)
            {
                receiverState = ReceiverMute.Soft;
                // Example: maxValue 20 with 0 % ends up here, giving position 15 and, through
                // ToSliderValue, slider 0.
                position = MaxAttenuation;
            }

            Percentage = percentage;
            // Runs after receiverState is settled, so the Soft case returns 0 before ToPosition
            // could throw again.
            SliderValue = ToSliderValue(percentage, receiverState, maxValue);
            Position = position;
            ReceiverState = receiverState;
        }

        private void FromSlider( byte sliderValue, int maxValue )
        {
            // Slider 0 goes straight to 0 %; any other slider is first mirrored into a position,
            // and if its distance from maxValue exceeds 15, ToPercent throws a
            // ValueIsInvalidException that is not caught here.
            var percentage = sliderValue == 0 ? 0 : ToPercent((byte)Math.Abs(sliderValue-maxValue), maxValue);
            var receiverState = ReceiverMute.Off;
            byte position = 0;
            try
            {
                position = ToPosition(percentage, maxValue);
                if (maxValue >= 16)
                {
                    receiverState = ReceiverMute.On;
                }
            }
            catch (HearingAidMustBeMutedException)
            {
                receiverState = ReceiverMute.Soft;
                position = MaxAttenuation;
            }

            Percentage = percentage;
            SliderValue = sliderValue;
            Position = position;
            ReceiverState = receiverState;
        }

        public ExtendedVolume(ValueType valueType, int value, int maxValue, ReceiverMute receiverMute = default)
        {
            switch (valueType)
            {
                case ValueType.Slider:
                    FromSlider((byte) value, maxValue);
                    break;

                case ValueType.Percent:
                    FromPercentage(value, maxValue);
                    break;

                default:
                    // Only this path uses the receiverMute argument; the other paths derive the
                    // state themselves.
                    FromPosition((byte) value, receiverMute, maxValue);
                    break;
            }
        }

        private void FromPosition(byte position, ReceiverMute receiverMute, int maxValue)
        {
            var percentage = ToPercent(position, maxValue);
            Percentage = percentage;
            SliderValue = ToSliderValue(percentage, receiverMute, maxValue);
            Position = position;
            ReceiverState = receiverMute;
        }

        public override string ToString() => $"SliderValue: {SliderValue} / {Percentage} % / Position: {Position}";

        private int ToPercent(byte position, int maxValue)
        {
            if (position > MaxAttenuation)
            {
                throw new ValueIsInvalidException($"Position value {position} is invalid. Max supported value is {MaxAttenuation}.");
            }

            // For positions up to maxValue this equals floor((maxValue − position) × 100 /
            // maxValue): with maxValue 15, position 5 gives 66 %.
            return Convert.ToInt32(Math.Floor(Math.Abs(((position + maxValue) * (100d / maxValue)) - 200)));
        }

        private byte ToPosition(int percentage, int maxValue)
        {
            if (percentage < 0 || percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            if (maxValue >= 16 && percentage == 0)
            {
                throw new HearingAidMustBeMutedException();
            }

            // This equals floor(maxValue − percent × maxValue / 100): with maxValue 15, 50 % gives
            // 7.
            return (byte)Convert.ToInt32(Math.Floor(Math.Abs((percentage / (100d / maxValue)) - maxValue)));
        }

        private byte ToSliderValue(int percentage, ReceiverMute receiverMute, int maxValue)
        {
            // A soft-muted volume always reports slider 0, whatever its percentage.
            if (receiverMute == ReceiverMute.Soft)
            {
                return 0;
            }

            return (byte)Math.Abs(ToPosition(percentage, maxValue)-maxValue);
        }
    }
}
