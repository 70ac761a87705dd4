namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Call state signalled to the other party under <see cref="SignallingKey.CallState"/>.
    /// </summary>
    public enum CallState
    {
        Ended,
        Rejected,
        // The incoming-call screens' states, signalled and tracked under these names.
        InProgress,
        Missed,
        Left,
        CallLeft,
        Timedout,
        CallTimedOut,
        CALL_STATE_LOCAL_REJECTED
    }
}
