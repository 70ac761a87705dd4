using Component.Http.Services.HttpManager;

namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// Equalizer settings with the outcome of the request that fetched them.
    /// </summary>
    public class EqualizerSettingsWrapper
    {
        public EqualizerSettingsWrapper(EqualizerSettings equalizerSettings, HttpOperationResultState state, string message)
        {
            EqualizerSettings = equalizerSettings;
            ResultState = state;
            Message = message;
        }

        public EqualizerSettings EqualizerSettings { get; set; }

        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }
    }
}
