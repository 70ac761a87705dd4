/*
 * Tinnitus volume codes. The sixteen positions follow position n = 0x30 plus n, so Position09 is
 * 0x39. BasePosition aliases Position00, and the step codes are 0x58 and 0x59.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum TinnitusVolumeCommand : byte
{
    BasePosition = Position00,
    Position00 = 0x30,
    Position01 = 0x31,
    Position02 = 0x32,
    Position03 = 0x33,
    Position04 = 0x34,
    Position05 = 0x35,
    Position06 = 0x36,
    Position07 = 0x37,
    Position08 = 0x38,
    Position09 = 0x39,
    Position10 = 0x3a,
    Position11 = 0x3b,
    Position12 = 0x3c,
    Position13 = 0x3d,
    Position14 = 0x3e,
    Position15 = 0x3f,

    Increase = 0x58,
    Decrease = 0x59,
}
