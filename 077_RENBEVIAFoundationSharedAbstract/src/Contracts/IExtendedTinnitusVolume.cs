/*
 * A read-only tinnitus volume with percentage, byte position and slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IExtendedTinnitusVolume
{
    int Percentage { get; }
    byte Position { get; }
    int SliderValue { get; }
}
