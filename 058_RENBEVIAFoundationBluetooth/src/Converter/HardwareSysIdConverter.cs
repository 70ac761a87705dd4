/*
 * Maps a hardware system id byte to a Platform: three values are recognized, and every other byte
 * yields Platform.Unknown instead of throwing.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    internal class HardwareSysIdConverter : IHardwareSysIdConverter
    {
        public Platform ParseHardwareSysId(byte platformData)
        {
            switch (platformData)
            {
                case 0x12:
                    return Platform.SceptoR;
                case 0x13:
                    return Platform.FosterR;
                case 0x14:
                    return Platform.FosterRPreL;
                default:
                    return Platform.Unknown;
            }
        }
    }
}
