/*
 * Contract for sending a consent decision to the partner service.
 */
namespace Component.HaDataProvider.Services;

public interface IConsentDataExchangeService
{
    Task ShareConsentDataAsync(bool isConsentGranted);
}
