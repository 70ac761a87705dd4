/*
 * Builds configuration keys scoped to the RemoteControl service name and exposes the
 * feature-availability flags publicly, each defaulting to false.
 */
using Component.Contracts.Models;

namespace Component.RemoteControl.Constants
{
    public static class RcConfigurationKeys
    {
        /// <summary>
        /// Every key made through CreateConfigurationKey carries this name, including those in
        /// InternalConfigurationKeys.
        /// </summary>
        internal const string ServiceName = "RemoteControl";

        /// <summary>
        /// defaultValue is optional. When omitted it becomes default(T), for example false for bool
        /// or null for a reference type.
        /// </summary>
        internal static ConfigurationKey<T> CreateConfigurationKey<T>(string configName, T defaultValue = default) => new(ServiceName, configName, defaultValue);

        public static readonly ConfigurationKey<bool> IsMaskModeFeatureAvailable = CreateConfigurationKey("IsMaskModeFeatureAvailable", false);
        public static readonly ConfigurationKey<bool> IsBabyBoomerFeatureAvailable = CreateConfigurationKey("IsBabyBoomerFeatureAvailable", false);
        public static readonly ConfigurationKey<bool> IsAmbientModeFeatureAvailable = CreateConfigurationKey("IsAmbientModeFeatureAvailable", false);

        public static readonly ConfigurationKey<bool> IsMyModeFeatureAvailable = CreateConfigurationKey("IsMyModeFeatureAvailable", false);
        public static readonly ConfigurationKey<bool> IsCrosBicrosFeatureAvailable = CreateConfigurationKey("IsCrosBicrosFeatureAvailable", false);
    }
}
