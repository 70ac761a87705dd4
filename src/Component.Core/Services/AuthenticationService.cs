using System.Collections.Concurrent;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Core.Services
{
    /// <summary>
    /// Asks the token provider registered for a scope for that scope's token; the provider is
    /// resolved from the app's services when a token is asked for. A scope with no provider has no
    /// token: asking for it throws.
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
            if (!_tokenProviders.TryGetValue(authScope, out var providerType))
            {
                throw new InvalidOperationException($"No token provider is registered for scope {authScope}.");
            }

            var provider = (IAuthenticationTokenProvider)_serviceProvider.GetService(providerType);
            return provider.GetToken(forceRefresh);
        }
    }
}
