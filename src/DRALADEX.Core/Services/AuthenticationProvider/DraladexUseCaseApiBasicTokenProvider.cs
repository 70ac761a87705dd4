// Stand-in for the sign-in service of the app backend's use-case API (basic authentication): the sign-in is not rebuilt here, so
// this provider holds no credentials and answers an empty Basic token; calls that need it are refused
// by the backend, as they are when signed out.
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.AuthenticationProvider
{
    public class DraladexUseCaseApiBasicTokenProvider : Component.Contracts.IAuthenticationTokenProvider
    {
        public Task<AuthenticationToken> GetToken(bool forceRefresh) => Task.FromResult(new AuthenticationToken { AuthType = "Basic", Token = string.Empty });
    }
}
