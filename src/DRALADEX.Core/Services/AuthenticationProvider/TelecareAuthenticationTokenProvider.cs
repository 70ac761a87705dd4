// Stand-in for the sign-in service of the Telecare backend: the sign-in is not rebuilt here, so
// this provider holds no credentials and answers the Bearer token "signed-out" (an empty one is refused by the
// request builder before any call); the backend decides what it accepts, as it does for a signed-out user.
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.AuthenticationProvider
{
    public class TelecareAuthenticationTokenProvider : Component.Contracts.IAuthenticationTokenProvider
    {
        public Task<AuthenticationToken> GetToken(bool forceRefresh) => Task.FromResult(new AuthenticationToken { AuthType = "Bearer", Token = "signed-out" });
    }
}
