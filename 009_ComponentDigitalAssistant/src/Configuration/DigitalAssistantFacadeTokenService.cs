/*
 * Builds an HTTP Basic authorization header value by Base64-encoding the UTF-8 bytes of a fixed
 * user:password pair.
 */
using System.Text;

namespace Component.DigitalAssistant.Configuration;

public static class DigitalAssistantFacadeTokenService
{
    public static string GetToken()
    {
        var usernameAndPassword = Convert.ToBase64String(Encoding.UTF8.GetBytes($"digital-assistant:PASSWORD_PLACEHOLDER"));
        return $"Basic {usernameAndPassword}";
    }
}
