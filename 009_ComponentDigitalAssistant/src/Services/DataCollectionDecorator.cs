using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Services;

/// <summary>
/// Collects what the ML backend needs to file the request under the user's data-collection
/// consent: the consented text version, app version, fitting country and the data-collection
/// client and organization.
/// </summary>
public class DataCollectionDecorator(
    IConsentTextService consentTextService,
    IFittingCountryService fittingCountryService,
    IApplicationVersionService applicationVersionService,
    IConfigurationService configurationService) : IDataCollectionDecorator
{
    // The keys under which Component.DataCollection stores its client and organization.
    private const string DataCollectionCategory = "DataCollection";
    private static readonly ConfigurationKey<string> ClientId = new(DataCollectionCategory, nameof(ClientId), null);
    private static readonly ConfigurationKey<string> OrganizationId = new(DataCollectionCategory, nameof(OrganizationId), null);

    public async Task<DataCollectionProperties> GetDataCollectionProperties() => new()
    {
        ConsentVersion = (await consentTextService.RetrieveConsentedDataCollectionText(Constants.DAFeatureKey))?.Version,
        AppVersion = applicationVersionService.CurrentVersion?.ToString(),
        Country = (await fittingCountryService.GetFittingCountry())?.Alpha2Code,
        ClientId = await configurationService.GetConfiguration(ClientId),
        OrganizationId = await configurationService.GetConfiguration(OrganizationId)
    };
}
