using System.Collections.Concurrent;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Core.Services
{
    /// <summary>
    /// Asks the token provider registered for a scope for that scope's token; the provider is
    /// resolved from the app's services when a token is asked for. A scope with no provider of its
    /// own is asked of the app backend's provider (DraladexBackend): the callers that ask for such
    /// scopes (the assistant's ML solution, fitting history and id sync) call the app backend's
    /// use-case API. With neither provider registered, asking throws.
    /// </summary>
    public class AuthenticationService : IAuthenticationService
    {
        private readonly ConcurrentDictionary<string, Type> _tokenProviders = new();
        private readonly IServiceProvider _serviceProvider;

        public AuthenticationService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public void RegisterTokenProvider<TProvider>(string authScope) where TProvider : IAuthenticationTokenProvider
        {
            _tokenProviders[authScope] = typeof(TProvider);
        }

        public Task<AuthenticationToken> GetToken(string authScope, bool forceRefresh = false)
        {
            if (!_tokenProviders.TryGetValue(authScope, out var providerType)
                && !_tokenProviders.TryGetValue(nameof(AuthenticationScope.DraladexBackend), out providerType))
            {
                throw new InvalidOperationException($"No token provider is registered for scope {authScope}.");
            }

            var provider = (IAuthenticationTokenProvider)_serviceProvider.GetService(providerType);
            return provider.GetToken(forceRefresh);
        }
    }
}
