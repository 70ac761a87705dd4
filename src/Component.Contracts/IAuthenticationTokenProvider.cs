using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Provides the token of one authentication scope to the <see cref="IAuthenticationService"/>.
    /// </summary>
    public interface IAuthenticationTokenProvider
    {
        Task<AuthenticationToken> GetToken(bool forceRefresh);
    }
}
