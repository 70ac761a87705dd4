namespace RENBEVIA.Foundation.Bluetooth.Models
{
    /// <summary>
    /// Response codes from the device to control commands. The numeric values 0 to 10 must match
    /// what the device sends, so do not renumber them.
    /// </summary>
    internal enum ControlResponseCodes
    {
        /// <summary>
        /// ApCommandId == Programming
        /// </summary>
        ProgrammingModeAlreadyActive = 0,

        /// <summary>
        /// ApCommandId == Auxiliary Mode
        /// Auxiliary(Signaling) mode needs to be active before trying to deactivate programming mode.
        /// </summary>
        ProgrammingModeNotActive = 1,

        /// <summary>
        /// ApCommandId == High Performance
        /// </summary>
        HighPerformanceModeAlreadyActive = 2,

        /// <summary>
        /// ApCommandId == Standard Performance
        /// High Performance mode needs to be active before trying to deactivate it.
        /// </summary>
        HighPerformanceModeNotActive = 3,

        /// <summary>
        /// ApCommandId == Data Signaling Test
        /// </summary>
        TestModeAlreadyActive = 4,

        /// <summary>
        /// ApCommandId == Auxiliary Mode
        /// Test mode needs to be active before trying to deactivate it.
        /// </summary>
        TestModeNotActive = 5,

        /// <summary>
        /// Invalid command id
        /// </summary>
        InvalidParameter = 6,

        /// <summary>
        /// This is not a error code. Phone should not receive it.
        /// </summary>
        InternalError = 7,

        /// <summary>
        /// This is not a error code. Phone should not receive it.
        /// </summary>
        GeneralError = 8,

        /// <summary>
        /// Unexpected Command Id
        /// </summary>
        UnexpectedCommandId = 9,

        /// <summary>
        /// Command successful
        /// </summary>
        Success = 10,
    }
}
