/*
 * Android side of connection handling. It turns numeric connection and GATT error codes into
 * readable labels and decides which codes callers may ignore. It also disconnects and closes GATT
 * on plugin devices, logging any exception instead of rethrowing it. It listens once for system
 * ACL broadcasts and forwards each reported device id through the AclConnected event. That event
 * can fire only after StartAclChanges has registered the receiver; the _aclStarted flag keeps a
 * second call from registering another one.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using System;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class NativeConnectionService : INativeConnectionService
{
    private AclBluetoothReceiver _aclReceiver;
    /// <summary>
    /// Set only after the receiver is registered, so a repeated StartAclChanges call is a no-op.
    /// </summary>
    private bool _aclStarted;

    /// <summary>
    /// Raised from OnAclConnected through InvokeAsyncSafe with the device id the receiver reports.
    /// </summary>
    public event EventHandler<Guid> AclConnected;
        
    public bool PossiblyRequiresGattRefresh { get; } = true;

    /// <summary>
    /// Overwrites ErrorMessage in place from ErrorCode. For example, 133 becomes "GATT_ERROR", and
    /// any unlisted code such as 1 becomes "Not specified".
    /// </summary>
    public void AddErrorDescription(DeviceErrorEventArgs errorEventArgs)
    {
        // Settings.AdapterErrorCode (-10) and MissedConnectionLostEventErrorCode (-11) are
        // properties, not constants. They cannot be switch case labels, so they are tested with
        // if/else before the switch.
        if (errorEventArgs.ErrorCode == Settings.AdapterErrorCode)
        {
            errorEventArgs.ErrorMessage = "ADAPTER_OFF";
        }
        else if (errorEventArgs.ErrorCode == Settings.MissedConnectionLostEventErrorCode)
        {
            errorEventArgs.ErrorMessage = "MISSED_CONNECTION_LOST_EVENT";
        }
        else
        {
            switch (errorEventArgs.ErrorCode)
            {
                case 0:
                    errorEventArgs.ErrorMessage = "CON_SUCCESS";
                    break;
                case 133:
                    errorEventArgs.ErrorMessage = "GATT_ERROR";
                    break;
                case 256:
                    errorEventArgs.ErrorMessage = "CONN_CANCEL";
                    break;
                case 62:
                    errorEventArgs.ErrorMessage = "CONN_FAIL_ESTABLISH";
                    break;
                case 34:
                    errorEventArgs.ErrorMessage = "CONN_LMP_TIMEOUT";
                    break;
                case 4:
                    errorEventArgs.ErrorMessage = "CONN_NO_RESOURCES";
                    break;
                case 22:
                    errorEventArgs.ErrorMessage = "CONN_TERMINATE_LOCAL_HOST";
                    break;
                case 19:
                    errorEventArgs.ErrorMessage = "CONN_TERMINATE_PEER_USER";
                    break;
                case 8:
                    errorEventArgs.ErrorMessage = "CONN_TIMEOUT";
                    break;
                case 6:
                    errorEventArgs.ErrorMessage = "AUTOCONNECT_NOT_SUPPORTED?";
                    break;
                case 255:
                    errorEventArgs.ErrorMessage = "GATT_OUT_OF_RANGE";
                    break;
                case 128:
                    errorEventArgs.ErrorMessage = "GATT_NO_RESOURCE";
                    break;
                case 135:
                    errorEventArgs.ErrorMessage = "GATT_ILLEGAL_PARAMETER";
                    break;
                default:
                    errorEventArgs.ErrorMessage = "Not specified";
                    break;
            }
        }
    }

    public SupportState AutoConnectSupported { get; set; }

    public bool CanReadDeviceName()
    {
        return true;
    }

    /// <summary>
    /// A PluginDevice that is not a RENBEVIA.Plugin.BLE.Device makes the cast null, so nothing is
    /// closed. Exceptions are logged under the device header and swallowed.
    /// </summary>
    public void CloseGatt(IDevice device)
    {
        try
        {
            Log.Message("Closing Gatt.", device.ToString());
            ((device.PluginDevice as RENBEVIA.Plugin.BLE.Device))?.CloseGatt();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: device.ToString());
        }
    }

    /// <summary>
    /// Disconnect and CloseGatt share one try block. If Disconnect throws, CloseGatt is skipped and
    /// the exception is only logged.
    /// </summary>
    public void ForceDisconnect(IDevice device)
    {
        try
        {
            Log.Message("Forcing Disconnect.", device.ToString());
            ((device.PluginDevice as RENBEVIA.Plugin.BLE.Device))?.Disconnect();
            ((device.PluginDevice as RENBEVIA.Plugin.BLE.Device))?.CloseGatt();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: device.ToString());
        }
    }

    /// <summary>
    /// True for -10, -11, 0, 8 and 255; every other code counts as a real connection loss.
    /// </summary>
    public bool IgnoreConnectionLostCode(int errorCode)
    {
        return errorCode == Settings.AdapterErrorCode || errorCode == Settings.MissedConnectionLostEventErrorCode
               || errorCode == 0 || errorCode == 8
               || errorCode == 255;
    }

    /// <summary>
    /// True for 133, 0, 255 and Android's GattStatus.Failure; everything else is reported.
    /// </summary>
    public bool IgnoreErrorCode(int errorCode)
    {
        return errorCode switch
        {
            133 or (int) GattStatus.Failure or 0 or 255 => true,
            _ => false
        };
    }

    public void StartAclChanges()
    {
        // ReSharper disable once InvertIf
        if (!_aclStarted)
        {
            // The receiver is handed OnAclConnected as its callback, which is how broadcasts reach
            // the AclConnected event.
            _aclReceiver = new AclBluetoothReceiver(OnAclConnected);

            // Registers for connected, disconnected and disconnect-requested ACL broadcasts on the
            // application context.
            IntentFilter filter = new IntentFilter(BluetoothDevice.ActionAclConnected);
            filter.AddAction(BluetoothDevice.ActionAclDisconnected);
            filter.AddAction(BluetoothDevice.ActionAclDisconnectRequested);

            Application.Context.RegisterReceiver(_aclReceiver, filter);

            _aclStarted = true;
        }
    }

    private void OnAclConnected(Guid id)
    {
        // Copying the delegate to a local means a handler removed on another thread between the
        // null check and the call cannot cause a null invocation.
        EventHandler<Guid> handle = AclConnected;
        handle?.InvokeAsyncSafe(this, id);
    }
}
