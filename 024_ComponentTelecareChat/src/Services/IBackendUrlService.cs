namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// The chat and equalizer endpoints of the configured environment.
    /// </summary>
    public interface IBackendUrlService
    {
        string ApiVersion { get; }

        string ChatUrl { get; }

        string ChatReadUrl { get; }

        string EqualizerSettingsUrl { get; }

        /// <summary>
        /// A format string whose {0} is the settings id.
        /// </summary>
        string ApplyEqualizerSettingUrl { get; }

        string BaseUri { get; set; }

        Task EvaluateBaseUri();
    }
}
