namespace Component.Contracts.Models
{
    /// <summary>
    /// A volume change: the slider values before and after, its direction and which volume it was.
    /// </summary>
    public class VolumeChangedEventArgs : EventArgs
    {
        public int OldValue { get; set; }

        public int NewValue { get; set; }

        public VolumeStatus Action { get; set; }

        public VolumeType VolumeType { get; set; }
    }
}
