/*
 * Reads one side's operation time counter as an unsigned integer, asynchronously and with
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.FwSystemConfiguration
{
    public interface IOperationTimeCounterExtension
    {
        ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken);
    }
}
