/*
 * Adds a HearingAsAService call to IHearingSystem that fetches the registered
 * IHearingAsAServiceExtension through GetExtension, so leasing operations are reached from the
 * hearing system itself.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions
{
    public static class HearingSystemExtension
    {
        /// <summary>
        /// Extension for hearing as a service
        /// </summary>
        public static IHearingAsAServiceExtension HearingAsAService(this IHearingSystem hearingSystem)
        {
            return hearingSystem.GetExtension<IHearingAsAServiceExtension>();
        }
    }
}
