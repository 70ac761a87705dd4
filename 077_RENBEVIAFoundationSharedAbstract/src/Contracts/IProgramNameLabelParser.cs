using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

/// <summary>
/// The same byte can mean different labels depending on platform and brand, so both are inputs.
/// </summary>
public interface IProgramNameLabelParser
{
    /// <summary>
    /// Converts a byte value (from the channel table) to the program name label including the brand and platform variants.
    /// </summary>
    /// <param name="platform"></param>
    /// <param name="value"></param>
    /// <param name="brand"></param>
    /// <returns></returns>
    ProgramNameLabel FromBrandedPlatform(Platform platform, byte value, Brand brand = Brand.Unknown);
}
