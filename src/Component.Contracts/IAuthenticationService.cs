using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Hands out the token of an authentication scope (such as "Telecare"), renewing it when asked.
    /// </summary>
    public interface IAuthenticationService
    {
        Task<AuthenticationToken> GetToken(string authScope, bool forceRefresh = false);
    }
}
