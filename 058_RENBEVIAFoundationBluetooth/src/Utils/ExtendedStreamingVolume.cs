/*
 * Holds one streaming volume in three forms: a slider step from 0 to MaxSteps, a percentage and a
 * device position. It fills all three from whichever form the constructor receives. Slider and
 * position values become percentages by scaling against MaxSteps. Percentages are mapped back onto
 * the slider grid, so a round trip can shift the percentage. A reported device position is offset
 * by one, and the muted state counts as 0.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal class ExtendedStreamingVolume : IExtendedStreamingVolume
    {
        /// <summary>
        /// ToPercent rejects steps above this and maps it to 100 %.
        /// </summary>
        public static readonly int MaxSteps = 19;

        public ExtendedStreamingVolume(Shared.Abstractions.Models.ValueType valueType, int value, bool isMuted = false)
        {
            switch (valueType)
            {
                // Value is the streaming volume slider
                case Shared.Abstractions.Models.ValueType.Slider:
                    FromSlider((byte) value);
                    break;
                // Value is in percent
                case Shared.Abstractions.Models.ValueType.Percentage:
                    FromPercentage((byte) value);
                    break;
                // Value is the device position
                default:
                    FromPosition((byte) value, isMuted);
                    break;
            }
        }

        public int Percentage { get; set; }
        public byte Position { get; set; }
        public int SliderValue { get; set; }

        public override string ToString()
        {
            return $"Slider: {SliderValue} / {Percentage} % / Position: {Position}";
        }

        private void FromPercentage(int percentage)
        {
            Percentage = percentage;

            if (percentage < 0 || percentage > 100)
            {
                throw new ArgumentOutOfRangeException(nameof(percentage), "Volume must be between 0 and 100 %.");
            }

            if (percentage == 0)
            {
                SliderValue = 0;
            }
            else if (percentage == 100)
            {
                SliderValue = (byte) MaxSteps;
            }
            else
            {
                // Percentages 1 to 99 are spread over the steps and truncated: 50 gives 50 / 90 *
                // 17 + 1 = 10.44, so slider 10; 90 gives 18 and 99 gives 19.
                SliderValue = (byte) ((double) percentage / 90 * (MaxSteps - 2) + 1);
            }

            // Position equals the slider step here, without the one-step offset FromPosition
            // applies.
            Position = (byte) SliderValue;
        }

        private void FromPosition(byte position, bool isMuted)
        {
            // Note: Position 0 is reported when in muted state
            if (isMuted)
            {
                position = 0;
            }
            else
            {
                // non-muted position is position + 1
                position += 1;
            }

            // Example: reported position 5 becomes step 6, and 6 / 19 * 100 = 31.6 is truncated to
            // 31 %; muted gives step 0 and 0 %.
            var calculatedPercentage = ToPercent(position);

            Percentage = calculatedPercentage;
            SliderValue = position;
            Position = position;
        }

        private void FromSlider(byte sliderValue)
        {
            Percentage = ToPercent(sliderValue);
            SliderValue = sliderValue;
            Position = sliderValue;
        }

        private static int ToPercent(byte volumePosition)
        {
            if (volumePosition > MaxSteps)
            {
                throw new ArgumentOutOfRangeException(nameof(volumePosition),
                    $"Invalid position {volumePosition}.");
            }

            // Truncating, so step 10 gives 52 % and only step 19 reaches 100 %.
            return (int) ((double) volumePosition / MaxSteps * 100);
        }
    }
}
