/*
 * Derives the device platform from the hardware system id byte, and only when that id is 20 also
 * from the firmware system id. Any other combination, such as hardware 20 with firmware 3, gives
 * Platform.Unknown.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    internal static class SystemIdExtension
    {
        public static RENBEVIA.Foundation.Shared.Abstractions.Models.Platform ToPlatform(this byte hardwareSysId, byte firmwareSysId)
        {
            switch (hardwareSysId)
            {
                case 18:
                    return Platform.Tysgard;

                case 19:
                    return Platform.Meta;

                case 20:
                    switch (firmwareSysId)
                    {
                        case 0:
                            return Platform.D12;

                        case 1:
                            return Platform.D12Plus;

                        case 2:
                            return Platform.D13;
                    }

                    // Leaves the outer switch when the firmware id is unmatched, so control
                    // reaches the Unknown return.
                    break;
            }

            return Platform.Unknown;
        }
    }
}
