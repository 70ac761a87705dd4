/*
 * Byte codes for a battery beep on the left or right side.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum PowerManagement : byte
{
    BatteryBeepLeft = 0x80,
    BatteryBeepRight = 0x81,
}
