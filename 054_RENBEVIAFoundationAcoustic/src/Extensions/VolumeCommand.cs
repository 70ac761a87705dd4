/*
 * Volume codes. The sixteen absolute positions follow position n = 0x10 plus n, so Position12 is
 * 0x1c. BasePosition aliases Position00, and the relative step codes are 0x52 and 0x53.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum VolumeCommand : byte
{
    BasePosition = Position00,
    Position00 = 0x10,
    Position01 = 0x11,
    Position02 = 0x12,
    Position03 = 0x13,
    Position04 = 0x14,
    Position05 = 0x15,
    Position06 = 0x16,
    Position07 = 0x17,
    Position08 = 0x18,
    Position09 = 0x19,
    Position10 = 0x1a,
    Position11 = 0x1b,
    Position12 = 0x1c,
    Position13 = 0x1d,
    Position14 = 0x1e,
    Position15 = 0x1f,

    Increase = 0x52,
    Decrease = 0x53,
}
