/*
 * Keeps consent configurations by feature key in a dictionary supplied by the caller. Reads,
 * inserts and deletes all act on that same instance, so anyone else holding it sees the changes.
 * The methods return tasks to fit the repository interface, but they complete synchronously.
 */
using Component.Consent.Abstraction.Exceptions;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Repositories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Consent.Repositories
{
    internal class ConfigurationRepository : IConfigurationRepository
    {
        private readonly IDictionary<string, IConsentConfiguration> _consentConfigurationsRepository;

        public ConfigurationRepository(IDictionary<string, IConsentConfiguration> repository)
        {
            _consentConfigurationsRepository = repository;
        }

        public async Task<IConsentConfiguration> Get(string featureKey)
        {
            // A null or empty key raises ArgumentException in all three methods. A well-formed key
            // that is not registered raises ConsentConfigurationNotRegisteredException instead.
            if (string.IsNullOrEmpty(featureKey))
            {
                throw new ArgumentException("featureKey should be valid branding feature toggle key");
            }

            if (!_consentConfigurationsRepository.ContainsKey(featureKey))
            {
                throw new ConsentConfigurationNotRegisteredException(featureKey);
            }

            // This returns the stored reference itself, so edits made to the returned
            // configuration change the one kept here.
            return await Task.FromResult(_consentConfigurationsRepository[featureKey]);
        }

        public Task InsertOrUpdate(string featureKey, IConsentConfiguration consentConfiguration)
        {
            if (string.IsNullOrEmpty(featureKey))
            {
                throw new ArgumentException("featureKey should be valid branding feature toggle key");
            }

            if (consentConfiguration == null)
            {
                throw new ArgumentNullException(nameof(consentConfiguration), "consentConfiguration cannot be null.");
            }

            // Replaces an existing entry for the key or adds a new one, so repeated calls with the
            // same key never throw.
            if (_consentConfigurationsRepository.ContainsKey(featureKey))
            {
                _consentConfigurationsRepository[featureKey] = consentConfiguration;
            }
            else
            {
                _consentConfigurationsRepository.Add(featureKey, consentConfiguration);
            }

            return Task.CompletedTask;
        }

        public async Task Delete(string featureKey)
        {
            if (string.IsNullOrEmpty(featureKey))
            {
                throw new ArgumentException("featureKey should be valid branding feature toggle key");
            }

            // Deleting an unknown key does nothing, whereas Get throws for an unknown key.
            if (_consentConfigurationsRepository.ContainsKey(featureKey))
            {
                _consentConfigurationsRepository.Remove(featureKey);
            }

            await Task.CompletedTask;
        }
    }
}
