/*
 * Contract for producing the complete Authorization header value used by the data exchange calls.
 */
namespace Component.HaDataProvider.Utils;

public interface IAuthenticationHelper
{
    Task<string> GetBasicAuthToken();
}
