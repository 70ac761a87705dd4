/*
 * A read-only CROS volume with percentage, byte position and slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IExtendedCrosVolume
{
    int Percentage { get; }
    byte Position { get; }
    int SliderValue { get; }
}
