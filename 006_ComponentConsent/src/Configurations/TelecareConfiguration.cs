/*
 * Telecare counterpart of the general configuration: it supports only the "Telecare" feature, puts
 * "/telecareconsent" where the general welcome page goes, and reuses the shared data collection
 * page.
 */
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Configurations
{
    internal class TelecareConfiguration : AbstractConsentConfiguration
    {
        public override string[] FeaturesSupported { get; set; } = new string[] { "Telecare" };

        public override UiInfo UiInfo { get; set; } = new UiInfo("/telecareconsent", ViewPaths.DataCollectionConsentPage);

        public override string ServiceNameLink { get; set; } = "Telecare"; 
    }
}
