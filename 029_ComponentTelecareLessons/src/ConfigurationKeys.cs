/*
 * Declares typed keys for the component's stored settings: a restart flag, left and right hearing
 * device data, a lesson rating and a pairing type. Each key is scoped to the service name.
 */
using Component.Contracts.Models;
using Component.Telecare.Lessons.Models;

namespace Component.Telecare.Lessons
{
    /// <summary>
    /// Defines the configuration keys used for accessing configuration values for the Telecare Lessons component.
    /// </summary>
    public static class ConfigurationKeys
    {
        private const string ServiceName = "Telecare.Lessons";

        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
        {
            // The third argument is default(T), so each key's fallback value is the default of its
            // own type.
            return new ConfigurationKey<T>(ServiceName, configName, default);
        }

        /// <summary>
        /// nameof makes the stored config name the same as the field name, so renaming a field
        /// changes the key it reads and writes.
        /// </summary>
        public static readonly ConfigurationKey<bool> IsLessonRestarted = CreateConfigurationKey<bool>(nameof(IsLessonRestarted));

        public static readonly ConfigurationKey<HearingProductDataRaw> LeftHearingDeviceData = CreateConfigurationKey<HearingProductDataRaw>(nameof(LeftHearingDeviceData));

        public static readonly ConfigurationKey<HearingLessonRating> HearingLessonRating = CreateConfigurationKey<HearingLessonRating>(nameof(HearingLessonRating));

        public static readonly ConfigurationKey<HearingProductDataRaw> RightHearingDeviceData = CreateConfigurationKey<HearingProductDataRaw>(nameof(RightHearingDeviceData));

        public static readonly ConfigurationKey<PairingType> PairingType = CreateConfigurationKey<PairingType>(nameof(PairingType));
    }
}
