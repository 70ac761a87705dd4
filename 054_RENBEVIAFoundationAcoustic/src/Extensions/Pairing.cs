/*
 * Two byte codes that enable pairing, a plain one and an Mfa variant.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum Pairing : byte
{
    EnablePairing = 0x62,
    EnablePairingMfa = 0x69,
}
