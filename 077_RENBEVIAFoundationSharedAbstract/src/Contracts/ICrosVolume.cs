/*
 * Holds a CROS volume as a nullable percentage and slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ICrosVolume
{
    int? Percentage { get; set; }
    int? SliderValue { get; set; }
}
