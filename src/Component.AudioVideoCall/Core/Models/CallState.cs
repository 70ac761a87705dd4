namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Call state signalled to the other party under <see cref="SignallingKey.CallState"/>.
    /// </summary>
    public enum CallState
    {
        Ended,
        Rejected
    }
}
