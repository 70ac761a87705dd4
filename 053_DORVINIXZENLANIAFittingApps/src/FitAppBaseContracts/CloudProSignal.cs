namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    /// <summary>
    /// Values start at 1, so 0 is not a defined signal and is what a DTO holds if SignalToExecute
    /// was never set.
    /// </summary>
    public enum CloudProSignal
    {
        /// <summary>
        /// reestablishes the ble connection;
        /// </summary>
        ReestablisheBleConnection = 1,

        /// <summary>
        /// ends the fitting session after a timeout of 10s (time to give the user time to read the CloudPro connection terminated message)
        /// </summary>
        EndFittingSession = 2,

        /// <summary>
        /// Accepts an RemoteFitting-Request from e.g. Performance Browser
        /// </summary>
        AcceptRemoteFittingRequest = 3,

        /// <summary>
        /// Declines an RemoteFitting-Request from e.g. Performance Browser
        /// </summary>
        DeclineRemoteFittingRequest = 4,

        // Other names the callers use for the values above.
        EndRemoteFittingSession = EndFittingSession,
        ReestablishConnection = ReestablisheBleConnection
    }
}
