namespace DRALADEX.Core.Services.AuthenticationProvider
{
    public class TelecareAuthenticationTokenProvider : Component.Contracts.IAuthenticationTokenProvider
    {
    }
}
