/*
 * Byte identifiers for advanced control features, one member per setting. The values are explicit
 * and not contiguous, so a new member must be given its byte by hand rather than by position.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal enum AdvancedControlClassifier : byte
    {
        Volume = 0x01,

        SoundBalance = 0x02,

        Program = 0x03,

        TinnitusVolume = 0x04,

        IntelliZoom = 0x05,

        CrosVolume = 0x06,

        Slnf = 0x07,

        PowerOnDelay = 0x08,

        ReceiverMicrophoneMute = 0x0B,

        StandBy = 0x0C,

        AudioStreaming = 0x14,

        Motion = 0x19,

        FourBandEqualizer = 0x1A,

        Arc = 0x1C,

        SystemSounds = 0x1D,

        LowBattery = 0x20,

        RfMode = 0x27
    }
}
