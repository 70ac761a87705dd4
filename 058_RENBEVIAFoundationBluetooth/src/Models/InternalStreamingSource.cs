/*
 * Twenty contiguous values from 0x0 to 0x13. Unknown is zero and so the default, while None (0x1)
 * is a separate value, and any raw value above 0x13 has no named member.
 */
namespace RENBEVIA.Foundation.Bluetooth.Models
{
    internal enum InternalStreamingSource
    {
        Unknown = 0x0,
        None = 0x1,
        AppleDevice = 0x2,
        TvBoxMono = 0x3,
        TvBoxStereo = 0x4,
        TvBoxSurround = 0x5,
        PhoneClipMusicA2dp = 0x6,
        PhoneClipRemoteMicPartner = 0x7,
        PhoneClipRemoteMicTable = 0x8,
        PhoneClipHfpNarrowBand = 0x9,
        PhoneClipHfpWideBand = 0xA,
        TeleCoilPhoneLoop = 0xB,
        AndroidDevice = 0xC,
        AppleDeviceHeadSetMode = 0xD,
        LeAudioHeadsetMode = 0xE,
        LeAudio = 0xF,
        ClassHeadsetMode = 0x10,
        HeadsetModeMi = 0x11,
        TvStreamer = 0x12,
        A2DP = 0x13
    }
}
