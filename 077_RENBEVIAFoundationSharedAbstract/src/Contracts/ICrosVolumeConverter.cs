/*
 * Converts a CROS volume between its nullable, extended and raw position forms, optionally by
 * program-info version, and validates extended values.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ICrosVolumeConverter
{
    IExtendedCrosVolume FromVolume(ICrosVolume volume, Version? activeProgramInfoVersion = null);
    IExtendedCrosVolume FromPosition(int value, Version? activeProgramInfoVersion);
    ICrosVolume FromExtendedVolume(IExtendedCrosVolume extendedVolume);
    void EnsureIsValid(IExtendedCrosVolume volume);
    int GetMaxSteps();
}
