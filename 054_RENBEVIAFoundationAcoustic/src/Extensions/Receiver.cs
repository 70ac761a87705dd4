/*
 * Receiver codes Mute (0x5a) and NotMute (0x5b); ReceiverExtension writes them as 90 and 91.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum Receiver : byte
{
    Mute = 0x5a,
    NotMute = 0x5b,
}
