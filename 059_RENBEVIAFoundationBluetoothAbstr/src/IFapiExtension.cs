using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// FAPI messages to each aid: the feature extensions build a request for one of the contracts the
/// aid offers and write it; the answer is read from the same request.
/// </summary>
public interface IFapiExtension : IExtension
{
    event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

    ValueTask<IEnumerable<IFapiContract>> GetContractsAsync(Side side, CancellationToken cancellationToken);

    Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken);

    bool IsSupported(Side side);

    Task<bool> WriteDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken);
}
