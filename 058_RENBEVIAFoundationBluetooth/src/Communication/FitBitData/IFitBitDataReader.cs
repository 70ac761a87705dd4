/*
 * Reads fit-bit data for one side of a hearing system as a list of model records.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.FitBitData
{
    internal interface IFitBitDataReader
    {
        /// <summary>
        /// The type is fully qualified because inside this namespace the simple name FitBitData
        /// resolves to the namespace, not the model.
        /// </summary>
        Task<List<RENBEVIA.Foundation.Bluetooth.Abstractions.Models.FitBitData>> GetFitBitDataAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
