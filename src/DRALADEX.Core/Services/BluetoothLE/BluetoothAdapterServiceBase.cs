/*
 * Shared base for the per-platform Bluetooth adapter service. The two public async methods forward
 * unchanged to two abstract methods that each platform fills in: one reads the radio state, the
 * other prompts the user.
 */
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Notifications;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// The phone's Bluetooth switch; the platform asks the radio and the user.
    /// </summary>
    public abstract class BluetoothAdapterServiceBase : IBluetoothAdapterService
    {
        protected BluetoothAdapterServiceBase(IAdapter adapter, INotificationHelper notificationHelper, IConfigurationService configurationService,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
        }

        /// <summary>
        /// Nothing is cached: every call asks the platform again, so the answer tracks the radio if
        /// the user toggles it.
        /// </summary>
        public Task<bool> IsBluetoothEnabled()
        {
            return IsBluetoothEnabledNative();
        }

        public Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken)
        {
            return RequestTheUserToEnableBluetoothNative(cancellationToken);
        }

        /// <summary>
        /// Subclasses must complete the task with the radio's current on or off state.
        /// </summary>
        protected abstract Task<bool> IsBluetoothEnabledNative();

        protected abstract Task<bool> RequestTheUserToEnableBluetoothNative(CancellationToken cancellationToken);
    }
}
