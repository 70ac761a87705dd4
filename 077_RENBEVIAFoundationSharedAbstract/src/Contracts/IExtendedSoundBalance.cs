/*
 * A read-only sound balance with percentage, byte position and slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IExtendedSoundBalance
{
    int Percentage { get; }
    byte Position { get; }
    int SliderValue { get; }
}
