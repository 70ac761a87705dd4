/*
 * Wraps an IBluetoothLE instance as the package's IAdapter. Availability and on/off state are read
 * straight from it. Its StateChanged events are logged and turned into AdapterStateChanged
 * notifications carrying AdapterState.On or AdapterState.Off. The abstract class itself offers no
 * way to change the state; IAdapterService declares that capability separately, as a support check
 * plus enable and disable calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using IAdapter = RENBEVIA.Foundation.Bluetooth.Abstractions.IAdapter;

namespace RENBEVIA.Foundation.Bluetooth.Adapter
{
    internal interface IAdapterService
    {
        bool IsStateChangeSupported();

        void DisableBluetooth();

        void EnableBluetooth();
    }

    internal abstract class Adapter  : IAdapter
    {
        protected readonly IBluetoothLE BluetoothLe;

        protected Adapter(  IBluetoothLE bluetoothLe)
        {
            BluetoothLe = bluetoothLe;
            BluetoothLe.StateChanged += OnAdapterStateChanged;
        }

        public event EventHandler<AdapterState> AdapterStateChanged;

        public bool BluetoothAvailable => BluetoothLe.IsAvailable;

        public bool BluetoothIsOn => BluetoothLe.IsOn;

        /// <summary>
        /// Answers from the current IsOn value without awaiting anything and ignores the token.
        /// Derived adapters can override it with a real asynchronous check.
        /// </summary>
        public virtual ValueTask<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken)
        {
            return new(BluetoothIsOn);
        }

        protected internal virtual void OnAdapterStateChanged(object sender, BluetoothStateChangedArgs deviceEventArgs)
        {
            try
            {
                Log.Message($"Adapter State changed from {deviceEventArgs.OldState} to {deviceEventArgs.NewState}");
                // Only Off and On raise AdapterStateChanged. Any other new state is logged above
                // and nothing else, so this handler passes no intermediate state to subscribers.
                switch (deviceEventArgs.NewState)
                {
                    case Plugin.BLE.Abstractions.Contracts.BluetoothState.Off:
                        // The sender is this adapter, not the Bluetooth stack object that raised
                        // StateChanged.
                        AdapterStateChanged?.InvokeAsyncSafe(this, AdapterState.Off);
                        break;
                    case Plugin.BLE.Abstractions.Contracts.BluetoothState.On:
                        AdapterStateChanged?.InvokeAsyncSafe(this, AdapterState.On);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps a logging or dispatch failure from propagating back into the
                // Bluetooth stack's raising of StateChanged.
                Log.Exception(ex);
            }
        }
    }
}
