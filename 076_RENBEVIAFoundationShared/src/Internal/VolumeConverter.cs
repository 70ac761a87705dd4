/*
 * Converts hearing-aid volume between the plain slider/percentage model and the extended model,
 * and decides how many slider steps a device has. Unlike the other converters, every conversion
 * and check here takes a maxValue. That value is the step count GetMaxSteps returns for the
 * platform and firmware, so the same count should be passed to FromVolume, FromPosition and
 * EnsureIsValid. RequiresExplicitMuteChange and the platform overload of EnsureIsValid both route
 * through GetMaxSteps, so all of them agree on the step count.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Models;
using ValueType = RENBEVIA.Foundation.Shared.Abstractions.Models.ValueType;

namespace RENBEVIA.Foundation.Shared.Internal
{
    /// <summary>
    /// Platforms from D12 on, and those whose firmware the callers read, have a sixteenth step,
    /// where 0% mutes the receiver; with a known firmware, only 4.7 and later have it.
    /// </summary>
    internal class VolumeConverter : IVolumeConverter
    {
        /// <summary>
        /// These are the two step counts GetMaxSteps chooses between.
        /// </summary>
        private const int Steps = 15;
        private const int StepsWithReceiverMute = 16;
        /// <summary>
        /// System.Version compares component by component: 4.6.9 is below this version and 4.10 is
        /// above it.
        /// </summary>
        private static readonly Version FirstFirmwareWithReceiverMute = new Version(4, 7);

        /// <summary>
        /// Slider wins when both values are set; the missing value of the passed volume is written back.
        /// </summary>
        public IExtendedVolume FromVolume(IVolume volume, int maxValue)
        {
            if (volume.SliderValue != null)
            {
                var fromSlider = new ExtendedVolume(ValueType.Slider, volume.SliderValue.Value, maxValue);
                volume.Percentage = fromSlider.Percentage;
                return fromSlider;
            }

            // This path runs only when SliderValue is null. If Percentage is null as well,
            // `.Value` throws InvalidOperationException.
            var fromPercentage = new ExtendedVolume(ValueType.Percent, volume.Percentage.Value, maxValue);
            volume.SliderValue = fromPercentage.SliderValue;
            return fromPercentage;
        }

        public IVolume FromExtendedVolume(IExtendedVolume extendedVolume)
        {
            return new Volume(extendedVolume.SliderValue, extendedVolume.Percentage);
        }

        public IExtendedVolume FromPosition(int value, int maxValue, ReceiverMute receiverMute = ReceiverMute.Unknown)
        {
            return new ExtendedVolume(ValueType.Position, value, maxValue, receiverMute);
        }

        public int GetMaxSteps(Platform platform, Version firmwareVersion)
        {
            // The whole `is ... or ...` pattern is tested first and then combined with `&&`. For
            // example, D13 with firmware 4.6 gives 15 steps, D13 with firmware 4.7 or with null
            // firmware gives 16, and a platform outside the list gives 15 whatever the firmware.
            var hasReceiverMute = platform is Platform.D12 or Platform.D13 or Platform.D12Plus
                                      or Platform.Coreb or Platform.Sesame or Platform.NoahLink or Platform.RmW
                                  && (firmwareVersion == null || firmwareVersion >= FirstFirmwareWithReceiverMute);
            return hasReceiverMute ? StepsWithReceiverMute : Steps;
        }

        public bool RequiresExplicitMuteChange(Platform platform, Version firmwareVersion = null)
        {
            // This returns true exactly when GetMaxSteps picks 16. Because firmware defaults to
            // null, a listed platform without a firmware version counts as having the mute step.
            return GetMaxSteps(platform, firmwareVersion) >= StepsWithReceiverMute;
        }

        public void EnsureIsValid(IExtendedVolume volume, Platform platform, Version firmwareVersion)
        {
            EnsureIsValid(volume, GetMaxSteps(platform, firmwareVersion));
        }

        public void EnsureIsValid(IExtendedVolume volume, int maxValue)
        {
            if (volume.Percentage < 0 || volume.Percentage > 100)
            {
                throw new ValueIsInvalidException("Value cannot exceed 100 %.");
            }

            // The slider value is checked against the passed step count, while the position is
            // checked against a separate bound, ExtendedVolume.MaxAttenuation.
            if (volume.SliderValue > maxValue || volume.Position > ExtendedVolume.MaxAttenuation)
            {
                throw new ValueIsInvalidException($"Volume {volume} is invalid. Max supported value is {maxValue}.");
            }
        }
    }
}
