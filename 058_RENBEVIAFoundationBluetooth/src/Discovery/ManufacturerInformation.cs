/*
 * Explicit values 0 to 2; Unknown is zero, so it is the default.
 */
namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    internal enum ManufacturerInformation
    {
        Unknown = 0x00,
        Taltalin = 0x01,
        NotTaltalin = 0x02
    }
}
