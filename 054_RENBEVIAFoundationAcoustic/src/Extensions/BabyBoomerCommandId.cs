/*
 * Three one-byte command codes, 0xd6 to 0xd8, for off, boost and relax.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum BabyBoomerCommandId : byte
{
    Off = 0xd6,
    Boost = 0xd7,
    Relax = 0xd8,
}
