namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Source Streaming.
/// </summary>
public enum StreamingSource
{
    /// <summary>
    /// Unknown.
    /// </summary>
    Unknown,

    /// <summary>
    /// None.
    /// </summary>
    None,

    /// <summary>
    /// TV Stream connected
    /// </summary>
    TvBox,

    /// <summary>
    /// Phone Clip with music connected
    /// </summary>
    PhoneClipMusic,

    /// <summary>
    /// Phone Clip with Microphone connected
    /// </summary>
    PhoneClipMicrophone,

    /// <summary>
    /// Phone Clip with call connected
    /// </summary>
    PhoneClipCall,

    /// <summary>
    /// MFi device stream
    /// </summary>
    MfiDevice,

    /// <summary>
    /// Android device stream
    /// </summary>
    AndroidDevice,

    /// <summary>
    /// Head Set Mode is active.
    /// </summary>
    HeadSetMode,

    /// <summary>
    /// LeAudio Connected.
    /// </summary>
    LeAudio,

    /// <summary>
    /// A2DP Connected - This is support for Assistive Device Standard also known as GN Hearing ADM.
    /// </summary>
    A2DP,

    /// <summary>
    /// Numbering is implicit, so add new members only at the end. Inserting one earlier shifts the
    /// values of every later member, such as TvStreamer. Unknown is zero, so an unset value reads
    /// as Unknown rather than None.
    /// </summary>
    TvStreamer,

    /// <summary>
    /// No accessory streams; the hearing aid plays its own sound (telecoil included).
    /// </summary>
    HearingDevice,

    // Sources the remote control names that no other name covers.
    EmbeddedStreaming,
    InternalResource,
    Radio,
    Tt,
    TvBoxBluetoothClassic,

    // Other names the remote control uses for the sources above.
    NotActive = None,
    NoSource = None,
    Stopped = None,
    IDLE = None,
    Idle = None,
    StreamingUnknown = Unknown,
    A2dpStreaming = A2DP,
    TvApp2 = TvBox,
    TvBoxBleStreaming = TvBox,
    TvStreamerOBM = TvStreamer,
    PhoneIos = MfiDevice,
    PhoneAndroid = AndroidDevice,
    PhoneCall = PhoneClipCall,
    Microphone = PhoneClipMicrophone,

    // Other names the callers use for the values above.
    PhoneClipRemoteMic = PhoneClipMicrophone,
    PhoneClipVollan = PhoneClipCall,
    AppleDevice = MfiDevice,
    PhoneAid = HeadSetMode,
    HeadsetMode = HeadSetMode
}
