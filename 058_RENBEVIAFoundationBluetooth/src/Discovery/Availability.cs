/*
 * Tri-state availability; Unknown comes first, which makes it the default value.
 */
namespace RENBEVIA.Foundation.Bluetooth.Discovery;

internal enum Availability
{
    Unknown,

    Available,

    NotAvailable
}
