/*
 * Consent configuration for the digital assistant feature. It sets the feature key, the welcome
 * and data privacy consent routes for the UI, and the service name link as overridable defaults on
 * AbstractConsentConfiguration.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.Abstraction.Models;

namespace Component.DigitalAssistant.Configuration;

[ExcludeFromCodeCoverage]
public class ExternalDAConfig : AbstractConsentConfiguration
{
    public override string[] FeaturesSupported { get; set; } = new[] { Constants.DAFeatureKey };
    public override UiInfo UiInfo { get; set; } = new(
        DigitalAssistantNavigationPaths.DA_WELCOME_PAGE,
        DigitalAssistantNavigationPaths.DA_DC_CONSENT_PAGE);

    public override string ServiceNameLink { get; set; } = Constants.DA_DPC_SERVICE_NAME_LINK;
}
