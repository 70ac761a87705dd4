namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// Whether the current hearing system is connected.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected,
        Connected,
        // Connected while the phone streams audio over AirPlay.
        AirPlayStreaming
    }
}
