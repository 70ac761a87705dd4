namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    /// <summary>
    /// Error codes sent in CloudBaseDto.ErrorCode. The numeric values travel on the wire and must
    /// not be renumbered. None = 0 is the default, so a message that never sets ErrorCode reports
    /// no error.
    /// </summary>
    public enum CloudProErrorCode
    {
        /// <summary>
        /// No Error occurred
        /// </summary>
        None = 0,

        /// <summary>
        /// A currently unknown error occurred.
        /// </summary>
        UnknownError = 1,

        /// <summary>
        /// No Hearing Aid is currently connected.
        /// </summary>
        HearingAidNotConnected = 2,

        /// <summary>
        /// Hearing aids currently not connected or no connection possible.
        /// </summary>
        HearingAidConnectionError = 3,

        /// <summary>
        /// Hearing aid(s) not in paired state.
        /// </summary>
        HearingAidNotPaired = 4,

        /// <summary>
        /// Error during BLE communication with the hearing aids.
        /// </summary>
        BleCommunicationError = 5,

        /// <summary>
        /// BLE Error on Hub side.
        /// </summary>
        BleAdapterNotAvailable = 6,

        /// <summary>
        /// Error while trying to reestablish the BLE connection.
        ///</summary>
        SignalReestablishBleFailed = 7,

        /// <summary>
        /// Connected hearing aids are not supported.
        /// </summary>
        UnsupportedTaltalinHearingAidsPaired = 8,

        /// <summary>
        /// More than two hearing aids are paired to the smartphone
        /// </summary>
        MoreThanTwoSupportedTaltalinHearingAidsPaired = 9,

        /// <summary>
        /// Smartphone's operating system is too old (iOS &lt; 12, Android &lt; 7)
        /// </summary>
        UnsupportedSmartphoneOperationSystemVersion = 10,

        /// <summary>
        /// Provided Dto Version not supported
        /// </summary>
        DtoVersionNotSupported = 11,

        // Other names the callers use for the values above.
        HEARING_AID_COMMUNICATION_INTERRUPTED = HearingAidConnectionError,
        TALTALIN_PROGRAMMING_SERVICE_TIMEOUT = BleCommunicationError,
        RECEIVING_DATA_FAILED = BleCommunicationError,
        InternalProgrammerFault = DtoVersionNotSupported,
        BluetoothConnectionError = SignalReestablishBleFailed,
        Ok = None,
        HICommunicationProblem = HearingAidNotConnected,
        NotPaired = HearingAidNotPaired,
        BluetoothNotAvailable = BleAdapterNotAvailable,
        DeviceNotCompatibleWithBle = UnsupportedTaltalinHearingAidsPaired,
        HIConnectionFailed = HearingAidConnectionError
    }
}
