namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// The connection state after a change.
    /// </summary>
    public class ConnectionStateEventArgs : EventArgs
    {
        public ConnectionStateEventArgs(ConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }

        public ConnectionState ConnectionState { get; }
    }
}
