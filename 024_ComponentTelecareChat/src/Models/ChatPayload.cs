namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// The settings a remote-tuning message points to, and the program slot they are for.
    /// </summary>
    public class ChatPayload
    {
        public string Setting_uuid { get; set; }

        public int ProgramSlot { get; set; }
    }
}
