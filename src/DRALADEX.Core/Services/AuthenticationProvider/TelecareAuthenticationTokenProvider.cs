// Stand-in for the sign-in service of the Telecare backend: the sign-in is not rebuilt here, so
// this provider holds no credentials and answers an empty Bearer token; calls that need it are refused
// by the backend, as they are when signed out.
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.AuthenticationProvider
{
    public class TelecareAuthenticationTokenProvider : Component.Contracts.IAuthenticationTokenProvider
    {
        public Task<AuthenticationToken> GetToken(bool forceRefresh) => Task.FromResult(new AuthenticationToken { AuthType = "Bearer", Token = string.Empty });
    }
}
