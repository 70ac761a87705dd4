namespace Component.Contracts.Models
{
    /// <summary>
    /// Direction of a volume change.
    /// </summary>
    public enum VolumeStatus
    {
        Increased,
        Decreased,

        // Other names the callers use.
        Increase = Increased,
        Decrease = Decreased
    }
}
