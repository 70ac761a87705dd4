/*
 * Sound balance codes. The sixteen positions follow position n = 0x20 plus n, so Position15 is
 * 0x2f. BasePosition aliases Position00, and the step codes are 0x54 and 0x55.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum SoundBalanceCommand : byte
{
    BasePosition = Position00,
    Position00 = 0x20,
    Position01 = 0x21,
    Position02 = 0x22,
    Position03 = 0x23,
    Position04 = 0x24,
    Position05 = 0x25,
    Position06 = 0x26,
    Position07 = 0x27,
    Position08 = 0x28,
    Position09 = 0x29,
    Position10 = 0x2a,
    Position11 = 0x2b,
    Position12 = 0x2c,
    Position13 = 0x2d,
    Position14 = 0x2e,
    Position15 = 0x2f,

    Increase = 0x54,
    Decrease = 0x55
}
