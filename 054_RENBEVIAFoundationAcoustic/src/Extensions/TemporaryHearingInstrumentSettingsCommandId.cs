/*
 * Byte codes for temporary instrument settings. Off and four modes sit at 0x6B to 0x6F, and two
 * more modes use 0x5E and 0x5F.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum TemporaryHearingInstrumentSettingsCommandId : byte
{
    Off = 0x6B,
    SpeechFocus = 0x6C,
    ActiveMode = 0x6D,
    MusicMode = 0x6E,
    OceanWave = 0x6F,
    LeisureMode = 0x5E,
    PanoramaEffect = 0x5F,
}
