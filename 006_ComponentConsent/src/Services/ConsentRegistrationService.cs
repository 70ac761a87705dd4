/*
 * Registers and removes consent configurations keyed by feature, storing them through the injected
 * configuration repository. Each method turns the outcome into a bool: true once the repository
 * call completes, false when it throws ArgumentException, which is logged with the feature key and
 * message. Other exceptions are not caught and propagate to the caller.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Repositories;
using Microsoft.Extensions.Logging;

namespace Component.Consent.Services;

internal class ConsentRegistrationService : IConsentRegistrationService
{
    private readonly IConfigurationRepository _configurationRepository;
    private readonly ILogger<ConsentRegistrationService> _logger;

    public ConsentRegistrationService(IConfigurationRepository configurationRepository,
        ILogger<ConsentRegistrationService> logger)
    {
        _logger = logger;
        _configurationRepository = configurationRepository;
    }

    public async Task<bool> Register(string featureKey, IConsentConfiguration consentConfiguration)
    {
        try
        {
            await _configurationRepository.InsertOrUpdate(featureKey, consentConfiguration);
            return true;
        }
        catch (ArgumentException e)
        {
            // Only the message is logged, not the exception object, so the stack trace is not
            // recorded.
            _logger.LogError("Exception ocurred in Registering consent " + featureKey + " - " + e.Message);
            return false;
        }
    }

    public async Task<bool> DeRegister(string featureKey)
    {
        try
        {
            await _configurationRepository.Delete(featureKey);
            return true;
        }
        catch (ArgumentException e)
        {
            _logger.LogError("Exception ocurred in DeRegistering consent " + featureKey + " - " + e.Message);
            return false;
        }
    }
}
