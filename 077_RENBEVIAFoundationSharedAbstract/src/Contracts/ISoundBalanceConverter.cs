/*
 * Converts a sound balance between its nullable, extended and position forms, with an optional
 * sound control shape, and validates extended values.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ISoundBalanceConverter
{
    IExtendedSoundBalance FromSoundBalance(ISoundBalance soundBalance);
    ISoundBalance FromExtendedSoundBalance(IExtendedSoundBalance extendedVolume);
    IExtendedSoundBalance FromPosition(int value, byte soundControlShape = 0);
    void EnsureIsValid(IExtendedSoundBalance soundBalance);
    int GetMaxSteps();
}
