/*
 * Cros volume codes. The sixteen positions follow position n = 0xb0 plus n, so Position10 is 0xba.
 * BasePosition aliases Position00, and Increase and Decrease are separate step codes.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum CrosVolumeCommand : byte
{
    BasePosition = Position00,
    Position00 = 0xb0,
    Position01 = 0xb1,
    Position02 = 0xb2,
    Position03 = 0xb3,
    Position04 = 0xb4,
    Position05 = 0xb5,
    Position06 = 0xb6,
    Position07 = 0xb7,
    Position08 = 0xb8,
    Position09 = 0xb9,
    Position10 = 0xba,
    Position11 = 0xbb,
    Position12 = 0xbc,
    Position13 = 0xbd,
    Position14 = 0xbe,
    Position15 = 0xbf,

    Increase = 0x5c,
    Decrease = 0x5d,
}
