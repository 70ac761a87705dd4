/*
 * Names the states a Bluetooth adapter can be in: unknown, on or off.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

public enum AdapterState
{
    /// <summary>
    /// Value 0, so an unset AdapterState reads as Unknown.
    /// </summary>
    Unknown,
    On,
    Off,
}
