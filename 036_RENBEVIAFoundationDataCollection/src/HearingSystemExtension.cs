/*
 * Gives each hearing system a DataCollection() shortcut to its data logger extension.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;

namespace RENBEVIA.Foundation.DataCollection.Abstractions
{
    public static class HearingSystemExtension
    {
        /// <summary>
        /// Returns GetExtension's result as is, with no checks or extra steps.
        /// </summary>
        public static IDataLoggerExtension DataCollection(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDataLoggerExtension>();
    }
}
