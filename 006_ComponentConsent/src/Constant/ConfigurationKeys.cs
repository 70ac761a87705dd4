/*
 * Central set of typed keys for values the consent component reads and writes through the
 * configuration service. Each key pairs a service name and a config name with a default value, and
 * the generic type fixes what is stored under that key.
 */
using System.Collections.Generic;
using System.Globalization;
using Component.Consent.Abstraction.Models;
using Component.Contracts.Models;

namespace Component.Consent.Constant
{
    public static class ConfigurationKeys
    {
        /// <summary>
        /// Wraps the ConfigurationKey constructor so the type can be inferred from the default
        /// value, as for ConsentStatusTracker. BackendUrl passes &lt;string&gt; explicitly because
        /// it omits the default, which is then null.
        /// </summary>
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string ServiceName, string configName, T defaultValue = default)
        {
            return new ConfigurationKey<T>(ServiceName, configName, defaultValue);
        }
       
        private static string ConfigurationKeyConsentStatusServiceName = "Component.Consent";
        /// <summary>
        /// Only this key and BackendUrl are grouped under the "Component.Consent" service name. The
        /// other keys use their own name for both the service name and the config name.
        /// </summary>
        public static readonly ConfigurationKey<List<ConsentStatusTrackerRequest>> ConsentStatusTracker =
            CreateConfigurationKey(ConfigurationKeyConsentStatusServiceName, nameof(ConsentStatusTracker), new List<ConsentStatusTrackerRequest>());
        public static readonly ConfigurationKey<string> PhoneCountryCode = new ConfigurationKey<string>(nameof(PhoneCountryCode), nameof(PhoneCountryCode), null);
        public static readonly ConfigurationKey<CultureInfo> SelectedCultureLanguage = new ConfigurationKey<CultureInfo>(nameof(SelectedCultureLanguage), nameof(SelectedCultureLanguage), null);
        public static readonly ConfigurationKey<bool> GeneralDataConsentRequested = new ConfigurationKey<bool>(nameof(GeneralDataConsentRequested), nameof(GeneralDataConsentRequested), false);
        /// <summary>
        /// This key is internal, unlike its neighbours, so only this assembly can read or set it.
        /// </summary>
        internal static readonly ConfigurationKey<bool> DataPrivacyNotificationAlreadyShown = new ConfigurationKey<bool>(nameof(DataPrivacyNotificationAlreadyShown), nameof(DataPrivacyNotificationAlreadyShown), false);
        /// <summary>
        /// The consent backend's address, such as one on this machine; null means the environment's address.
        /// </summary>
        public static readonly ConfigurationKey<string> BackendUrl = CreateConfigurationKey<string>(ConfigurationKeyConsentStatusServiceName, nameof(BackendUrl));
        public static readonly ConfigurationKey<string> ConsentedUpid = new ConfigurationKey<string>(nameof(ConsentedUpid), nameof(ConsentedUpid), null);
    }
}
