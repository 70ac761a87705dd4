/*
 * Programming mode of a device; Unknown comes first, so it is the default value.
 */
namespace RENBEVIA.Foundation.Bluetooth.Device;

internal enum ProgrammingState
{
    Unknown,

    Off,

    Changing,

    On
}
