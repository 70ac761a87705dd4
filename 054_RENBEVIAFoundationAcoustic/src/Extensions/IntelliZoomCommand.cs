/*
 * IntelliZoom codes. The eleven positions follow position n = 0x70 plus n, so Position10 is 0x7A;
 * Increase and Decrease are step codes.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum IntelliZoomCommand : byte
{
    BasePosition = Position00,
    Position00 = 0x70,
    Position01 = 0x71,
    Position02 = 0x72,
    Position03 = 0x73,
    Position04 = 0x74,
    Position05 = 0x75,
    Position06 = 0x76,
    Position07 = 0x77,
    Position08 = 0x78,
    Position09 = 0x79,
    Position10 = 0x7A,

    Increase = 0x60,
    Decrease = 0x61,
}
