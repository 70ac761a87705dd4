/*
 * Listens for Bluetooth device broadcasts and logs each one that carries an action and a device
 * address. Only an ACL-connected action calls the constructor's callback, passing the device
 * address converted by ToGuid.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Bluetooth.Utils;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class AclBluetoothReceiver : BroadcastReceiver
{
    private readonly Action<Guid> _aclConnected;

    public AclBluetoothReceiver(Action<Guid> aclConnected)
    {
        _aclConnected = aclConnected;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        try
        {
            var action = intent.Action;
            var device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);

            // Broadcasts without an action or a device address are dropped before logging, so the
            // Guid conversion never sees a null address.
            if (action is null || device?.Address is null)
            {
                return;
            }

            Log.Message($"{action} invoked for {device.Name}", device.Address);

            if (action.Equals(BluetoothDevice.ActionAclConnected, StringComparison.InvariantCultureIgnoreCase))
            {
                _aclConnected(device.Address.ToGuid());
            }
        }
        catch (Exception ex)
        {
            // Any failure is logged and swallowed here, so nothing escapes OnReceive.
            Log.Exception(ex);
        }
    }
}
