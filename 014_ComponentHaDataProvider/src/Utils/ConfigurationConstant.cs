namespace Component.HaDataProvider.Utils;

using Component.Contracts.Models;

/// <summary>
/// Partner API base addresses per environment and the secure-configuration keys for its
/// credentials.
/// </summary>
public static class ConfigurationConstant
{
    public static readonly string RtAppApiBaseUrlDev = "https://rtapp-api.cloudapi-dev.example";
    public static readonly string RtAppApiBaseUrlStaging = "https://rtapp-api.cloudapi-staging.example";
    public static readonly string RtAppApiBaseUrlProd = "https://rtapp-api.cloudapi.example";

    /// <summary>
    /// The partner API's address in place of the environment's, such as one on this machine; null means the
    /// environment's address.
    /// </summary>
    public static readonly ConfigurationKey<string> RtAppApiBaseUrl = new("HaDataProvider", nameof(RtAppApiBaseUrl), null);

    /// <summary>
    /// Both keys carry a null default, so missing credentials read back as null.
    /// </summary>
    public static readonly ConfigurationKey<string> RtAppBasicAuthUsername = new("HaDataProvider", nameof(RtAppBasicAuthUsername), null);
    public static readonly ConfigurationKey<string> RtAppBasicAuthPassword = new("HaDataProvider", nameof(RtAppBasicAuthPassword), null);
}
