/*
 * Contract that maps a shared Brand value to a one-byte identifier.
 */
namespace RENBEVIA.Foundation.Acoustic.Brand;

using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

public interface IBrandParser
{
    byte GetBrandIdentifier(Brand brand);
}
