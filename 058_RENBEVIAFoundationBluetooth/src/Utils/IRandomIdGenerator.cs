/*
 * Declares a source of random ids returned as a byte array.
 */
namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal interface IRandomIdGenerator
    {
        byte[] GetRandomId();
    }
}
