/*
 * Declares one cancellable call that returns the phone's bond state with the paired aids.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IBondingStateProvider
    {
        Task<BondState> GetBondStateAsync(CancellationToken cancellationToken);
    }
}
