/*
 * Lists the manufacturer-specific advertising versions. Unknown is 0 and is the default value, and
 * the other values are not contiguous.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

internal enum ManufacturerSpecificAdVersion
{
    Unknown = 0,
    D11_D12Indication = 1,
    D12_D12PlusIndication = 2,
    D13Indication = 16,
    D13Response = 17,
    D9PlusIndication = 32,
}
