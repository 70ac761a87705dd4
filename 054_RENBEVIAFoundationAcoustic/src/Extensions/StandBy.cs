/*
 * Standby codes: GoTo is 0x50 and WakeUp is 0x51.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum StandBy : byte
{
    GoTo=0x50,
    WakeUp = 0x51,
}
