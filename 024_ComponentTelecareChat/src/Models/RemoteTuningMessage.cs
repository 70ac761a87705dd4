namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// The text reported back to the backend once equalizer settings were applied.
    /// </summary>
    public class RemoteTuningMessage
    {
        public string Message { get; set; }
    }
}
