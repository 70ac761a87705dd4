/*
 * Reports whether a platform supports short names; only Platform.Wickala1 does.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal static class ShortNameExtension
    {
        internal static bool SupportsShortName(this Platform platform)
        {
            return platform == Platform.Wickala1;
        }
    }
}
