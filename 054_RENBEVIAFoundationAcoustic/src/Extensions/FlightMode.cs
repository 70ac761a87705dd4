/*
 * Two byte codes that switch flight mode on (0x67) or off (0x68).
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum FlightMode : byte
{
    On = 0x67,
    Off = 0x68,
}
