namespace DRALADEX.Core.Services.AuthenticationProvider
{
    public class DraladexUseCaseApiBasicTokenProvider : Component.Contracts.IAuthenticationTokenProvider
    {
    }
}
