/*
 * Three-state availability value; Unknown, the first member, is also the enum's default.
 */
namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    internal enum MfiUuidAvailability
    {
        Unknown,
        Available,
        NotAvailable
    }
}
