/*
 * Byte codes that set the focus to front, back, left or right, or turn it off.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum SideLookNarrowFocus : byte
{
    Off = 0x47,
    Front = 0x4a,
    Back = 0x4b,
    Left = 0x4c,
    Right = 0x4d,
}
