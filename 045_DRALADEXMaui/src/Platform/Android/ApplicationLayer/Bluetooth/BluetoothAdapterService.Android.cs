/*
 * Android-specific Bluetooth adapter checks for the shared base service. The enabled check asks
 * the adapter with a 30-second timeout. The enable request opens the system "turn on Bluetooth"
 * prompt through the current MainActivity and waits for whichever comes first: the activity's
 * reply event or cancellation. Both paths complete one shared completion source.
 */
using Android.Content;
using Android.OS;
using DRALADEX.Core.Interfaces;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Notifications;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

using Log = RENBEVIA.Foundation.Logger.Log;

namespace DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth
{
    internal class BluetoothAdapterService : BluetoothAdapterServiceBase
    {
        /// <summary>
        /// Passed with the enable intent so that the activity's result for this prompt can be told
        /// apart from other activity results.
        /// </summary>
        public const int EnableBluetoothRequestCode = 100;
        private readonly IAdapter _adapter;
        /// <summary>
        /// Shared between RequestTheUserToEnableBluetoothNative and the reply handler. Each request
        /// replaces it, so overlapping requests would complete only the newest one.
        /// </summary>
        private TaskCompletionSource<bool> _getUserResultTaskCompletionSource;

        public BluetoothAdapterService(IAdapter adapter, INotificationHelper notificationHelper, IConfigurationService configurationService, IFoundationConfigurationManager foundationConfigurationManager)
            : base(adapter, notificationHelper, configurationService, foundationConfigurationManager)
        {
            _adapter = adapter;
        }

        protected override async Task<bool> IsBluetoothEnabledNative()
        {
            // The adapter query is bounded at 30 seconds even though callers pass no token.
            var cancellationTokenSource = new CancellationTokenSource(30000);
            var cancellationToken = cancellationTokenSource.Token;
            return await _adapter.IsBluetoothTurnedOnAsync(cancellationToken);
        }

        private bool IsBluetoothEnabledSync()
        {
            // Blocks the calling thread until the asynchronous check completes.
            return IsBluetoothEnabled().GetAwaiter().GetResult();
        }

        protected override async Task<bool> RequestTheUserToEnableBluetoothNative(CancellationToken cancellationToken)
        {
            // A default token can never be cancelled. Swapping in a 30-second timeout keeps the
            // wait below from hanging if the user never answers.
            if (cancellationToken == default)
            {
                var cancellationTokenSource = new CancellationTokenSource(30000);
                cancellationToken = cancellationTokenSource.Token;
            }

            // Skips the prompt entirely when Bluetooth is already on.
            if (await IsBluetoothEnabled())
            {
                return true;
            }

            var mainActivity = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as MainActivity;
            // Without a MainActivity there is no event to learn the user's answer, so the request
            // reports false instead of prompting.
            if (mainActivity == null)
            {
                return false;
            }

            // Subscribes before the prompt is launched so that a fast reply is not missed.
            mainActivity.UserRespondedToBluetoothRequest += UserRespondedToUserRespondedToBluetoothRequest;
            _getUserResultTaskCompletionSource = new TaskCompletionSource<bool>();

            // On cancel or timeout the result falls back to the adapter's current state, checked
            // off the cancelling thread, instead of plain false.
            CancellationTokenRegistration registration = cancellationToken.Register(() => Task.Run(async () => _getUserResultTaskCompletionSource.TrySetResult(await IsBluetoothEnabled())));

            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity
                       .StartActivityForResult(new Intent(global::Android.Bluetooth.BluetoothAdapter.ActionRequestEnable), EnableBluetoothRequestCode);

            // Resumes when the user answers or when the token fires, whichever happens first.
            // TrySetResult ignores the later of the two.
            bool result = await _getUserResultTaskCompletionSource.Task;

            registration.Dispose();
            // Unsubscribing keeps a later reply from reaching a completion source that a future
            // request owns.
            mainActivity.UserRespondedToBluetoothRequest -= UserRespondedToUserRespondedToBluetoothRequest;

            return result;
        }

        private void UserRespondedToUserRespondedToBluetoothRequest(object sender, BluetoothAdapterState bluetoothState)
        {
            // Only the On state counts as success. Any other state reported by the activity
            // resolves the request as false.
            _getUserResultTaskCompletionSource?.TrySetResult(bluetoothState == BluetoothAdapterState.On);
        }
    }
}
