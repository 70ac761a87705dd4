namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Tone checks before playing are mapped to exception to handle the error correct.
    /// The tone checks can be set bei select the tone play mode(default is pre playing check).
    /// </summary>
    public enum AcousticToneStatus : byte
    {
        /// <summary>
        /// No error is detected. Tone can be played
        /// </summary>
        Success,

        /// <summary>
        /// Volume is low, tone cant be played
        /// </summary>
        VolumeTooLow,

        /// <summary>
        /// Volume is high, tone cant be played
        /// </summary>
        VolumeTooHigh,

        /// <summary>
        /// HeadSet is connected, tone cant be played
        /// </summary>
        HeadsetConnected,

        /// <summary>
        /// Bluetooth audio is connected, tone cant be played
        /// </summary>
        BluetoothAudioConnected,

        /// <summary>
        /// Call in progress, tone cant be played
        /// </summary>
        CallInProgress,

        /// <summary>
        /// External audio is connect (USB), tone cant be played
        /// </summary>
        ExternalAudioConnected,

        /// <summary>
        /// Do not Disturb mode is on, tone cant be played
        /// </summary>
        DoNotDisturb,

        /// <summary>
        /// Post play error - undefined error occurred while playing the tone such as system related error
        /// </summary>
        UndefinedError = 0xFF
    }
}
