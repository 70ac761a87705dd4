/*
 * Program codes: positions 0x40 to 0x45, with BasePosition aliasing the first, plus two step
 * codes.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum Program : byte
{
    BasePosition = Position00,
    Position00 = 0x40,
    Position01 = 0x41,
    Position02 = 0x42,
    Position03 = 0x43,
    Position04 = 0x44,
    Position05 = 0x45,

    Increase = 0x56,
    Decrease = 0x57,
}
