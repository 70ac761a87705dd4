/*
 * Supplies a byte ARC address on each call to Create.
 */
namespace RENBEVIA.Foundation.Acoustic.HearingSystem;

internal interface IRandomArcAddressProvider
{
    byte Create();
}
