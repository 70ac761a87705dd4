namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// Tells whether the current hearing system is connected and when that changes.
    /// </summary>
    public interface IConnectionStateProvider
    {
        event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        ConnectionState ConnectionState { get; }
    }
}
