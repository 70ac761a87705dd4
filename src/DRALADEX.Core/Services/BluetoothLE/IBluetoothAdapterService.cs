using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IBluetoothAdapterService
    {
        Task<bool> IsBluetoothEnabled();

        /// <summary>
        /// Asks the user to switch Bluetooth on; true when it is on.
        /// </summary>
        Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken);
    }
}
