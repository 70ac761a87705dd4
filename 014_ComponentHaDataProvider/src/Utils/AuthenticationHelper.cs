/*
 * Builds an HTTP Basic Authorization value from a username and password held in secure
 * configuration.
 */
using Component.Contracts;
using System.Text;

namespace Component.HaDataProvider.Utils;

public class AuthenticationHelper : IAuthenticationHelper
{
    private readonly ISecureConfigurationService _secureConfigurationService;

    public AuthenticationHelper(ISecureConfigurationService secureConfigurationService)
    {
        _secureConfigurationService = secureConfigurationService;
    }

    public async Task<string> GetBasicAuthToken()
    {
        var basicAuthUsername = await _secureConfigurationService.GetConfiguration<string>(ConfigurationConstant.RtAppBasicAuthUsername);
        var basicAuthPassword = await _secureConfigurationService.GetConfiguration<string>(ConfigurationConstant.RtAppBasicAuthPassword);

        // For example, "user" and "pass" give "user:pass", encoded as "dXNlcjpwYXNz" and returned
        // as "Basic dXNlcjpwYXNz"; a null value becomes empty text in the pair.
        var authToken = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{basicAuthUsername}:{basicAuthPassword}"));
        return $"Basic {authToken}";
    }
}
