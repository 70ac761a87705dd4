/*
 * Completes a completion source supplied by the caller with true when a bond-state broadcast
 * reports Bonded.
 */
using Android.Bluetooth;
using Android.Content;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

/// <summary>
/// Defines a dynamically invoked broadcast reciever for listening to bonding changes
/// </summary>
internal class BluetoothBondBroadcastReceiver : BroadcastReceiver
{
    private readonly TaskCompletionSource<bool> _taskCompletionSource;

    public BluetoothBondBroadcastReceiver(TaskCompletionSource<bool> taskCompletionSource)
    {
        _taskCompletionSource = taskCompletionSource;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        // -1 is the fallback when the extra is missing, and it never equals Bonded, so such
        // broadcasts are ignored.
        var bondingState = intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);

        if (bondingState == (int)Bond.Bonded)
        {
            // TrySetResult lets repeated Bonded broadcasts, or a source already completed
            // elsewhere, pass without throwing.
            _taskCompletionSource.TrySetResult(true);
        }
    }
}
