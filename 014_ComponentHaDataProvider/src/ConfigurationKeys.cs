using Component.Contracts.Models;

namespace Component.HaDataProvider
{
    /// <summary>
    /// Configuration keys of this component.
    /// </summary>
    public static class ConfigurationKeys
    {
        private const string ServiceName = "HaDataProvider";

        /// <summary>
        /// The key falls under this component's own namespace and defaults to default(T), which is
        /// false for bool, 0 for int and null for string.
        /// </summary>
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
        {
            return new ConfigurationKey<T>(ServiceName, configName, default(T));
        }

        /// <summary>
        /// Creates a configuration key for sharing with other apps.
        /// </summary>
        /// <typeparam name="T">Format of config variable</typeparam>
        /// <param name="serviceName">Namespace of the config variable</param>
        /// <param name="configName">Config variable name</param>
        /// <returns>Instance of ConfigurationKey</returns>
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string serviceName, string configName)
        {
            // Same as above, but under a caller-given namespace, so another app that reads that
            // namespace and name can see the value.
            return new ConfigurationKey<T>(serviceName, configName, default(T));
        }

        /// <summary>
        /// Namespace for sharing the user's hearing system serial number with the Life app.
        /// </summary>
        public static readonly string HiSerialNumberServiceName = "DataProviderHiSerialNumber";

        /// <summary>
        /// Represents the user's consent for sharing their wearing time data with the FenroRen cloud service.
        /// Data will not be shared as long as this setting is false.
        /// </summary>
        /// <value>
        /// The default value is false, meaning consent is not granted.
        /// </value>
        public static readonly ConfigurationKey<bool>
            ConsentGrantedForFenroRen = CreateConfigurationKey<bool>("ConsentGrantedForFenroRen");

        /// <summary>
        /// Represents a flag where user has consented to dpHaL sharing their wearing data with the FenroRen cloud service
        /// and the serial number of the hearing aids has been successfully accessed,
        /// ensuring the dpHaL can uniquely identify the user in the FenroRen database.
        /// </summary>
        /// <value>
        /// The default value is false.
        /// </value>
        public static readonly ConfigurationKey<bool> ConsentSyncedWithFenroRen = CreateConfigurationKey<bool>("ConsentSyncedWithFenroRen");

        /// <summary>
        /// Represents a flag indicating whether the current serial numbers of the user's hearing aids are verified as being in use by the user's account or not.
        /// </summary>
        /// <value>
        /// The default value is false.
        /// </value>
        public static readonly ConfigurationKey<bool> IsHearingAidsSerialNumberValid = CreateConfigurationKey<bool>("IsHearingAidsSerialNumberValid");

        /// <summary>
        /// Represents a number that is half of the previous number that has been sent in DotCom.
        /// </summary>
        /// <value>
        /// The default value is 0.
        /// </value>
        public static readonly ConfigurationKey<int> PreviousNumberTwo = CreateConfigurationKey<int>("PreviousNumberTwo");

        /// <summary>
        /// Represents the serial number of the user's right hearing aid.
        /// </summary>
        /// <value>
        /// The default value is null.
        /// </value>
        public static readonly ConfigurationKey<string> SerialNumberRight = CreateConfigurationKey<string>(ConfigurationKeys.HiSerialNumberServiceName, "SerialNumberRight");

        /// <summary>
        /// Represents the serial number of the user's left hearing aid.
        /// </summary>
        /// <value>
        /// The default value is null.
        /// </value>
        public static readonly ConfigurationKey<string> SerialNumberLeft = CreateConfigurationKey<string>(ConfigurationKeys.HiSerialNumberServiceName, "SerialNumberLeft");

    }
}
