/*
 * Byte command codes for binaural setup: link address, side assignment and sync confirmation.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum AutomaticBinauralConfiguration : byte
{
    SetMagneticInductionLinkAddress = 0x7f,
    SetLeft = 0x82,
    SetRight = 0x83,
    ConfirmLeftSync = 0x86,
    ConfirmRightSync = 0x87,
}
