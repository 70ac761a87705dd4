/*
 * Lists the program labels, numbered 0 to 27 without gaps, that
 * IProgramNameLabelParser.FromBrandedPlatform returns for a platform, a channel-table byte and a
 * brand.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
public enum ProgramNameLabel
{
    /// <summary>
    /// Zero, so default(ProgramNameLabel) and unset fields read Unknown.
    /// </summary>
    Unknown = 0,
    Universal = 1,
    NoisyEnvironment = 2,
    PhoneAcoustically = 3,
    PhoneT = 4,
    BluetoothPhone = 5,
    Music = 6,
    Tv = 7,
    OutdoorSport = 8,
    Privacy = 9,
    Tinnitus = 10,
    EarProtection = 11,
    AudioInput = 12,
    Stroll = 13,
    StreamingAudio = 14,
    EasyTekFm = 15,
    PhoneMicrophoneTeleCoil = 16,
    PhoneTeleCoilMicrophone = 17,
    LiveListening = 18,
    MakingMusic = 19,
    MusicPlusHd = 20,
    HomeListening = 21,
    CrossPhone = 22,
    Dereverberation = 23,
    InductionLoopTeleCoilMicrophone = 24,
    InductionLoopTeleCoil = 25,
    TwinPhone = 26,
    Off = 27
}
