/*
 * Contract for turning a hardware system id byte into a Platform.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    internal interface IHardwareSysIdConverter
    {
        Platform ParseHardwareSysId(byte platformData);
    }
}
