/*
 * Derives a Brand from either a manufacturer string or an integer unique brand identifier.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal interface IBrandParser
    {
        Brand FromManufacturerString(string manufacturerString);

        Brand FromUniqueBrandIdentifier(int uniqueBrandIdentifier);
    }
}
