using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Hands out the token of an authentication scope (such as "Telecare"), renewing it when asked, from the
    /// token provider registered for that scope.
    /// </summary>
    public interface IAuthenticationService
    {
        Task<AuthenticationToken> GetToken(string authScope, bool forceRefresh = false);

        /// <summary>Makes <typeparamref name="TProvider"/> the token provider of <paramref name="authScope"/>.</summary>
        void RegisterTokenProvider<TProvider>(string authScope) where TProvider : IAuthenticationTokenProvider;
    }
}
