namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// Four equalizer band values a care professional sent for one program slot; the backend marks
    /// settings that must not be applied as not valid.
    /// </summary>
    public class EqualizerSettings
    {
        public int ProgramSlot { get; set; }

        public int Band1 { get; set; }

        public int Band2 { get; set; }

        public int Band3 { get; set; }

        public int Band4 { get; set; }

        public bool Valid { get; set; }
    }
}
