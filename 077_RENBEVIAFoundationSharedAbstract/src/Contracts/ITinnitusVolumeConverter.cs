/*
 * Converts a tinnitus volume between its nullable, extended and position forms, validates extended
 * values and gives the maximum step count.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ITinnitusVolumeConverter
{
    IExtendedTinnitusVolume FromVolume(ITinnitusVolume volume);
    ITinnitusVolume FromExtendedVolume(IExtendedTinnitusVolume extendedVolume);
    IExtendedTinnitusVolume FromPosition(int value);
    void EnsureIsValid(IExtendedTinnitusVolume volume);
    int GetMaxSteps();
}
