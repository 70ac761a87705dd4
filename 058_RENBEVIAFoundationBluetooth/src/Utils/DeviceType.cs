/*
 * Custom is zero and so the default; Unknown stands apart at 255.
 */
namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal enum DeviceType
    {
        Custom = 0,
        Ric = 1,
        Bte = 2,
        NonExchangeableRic = 3,
        Unknown = 255,
    }
}
