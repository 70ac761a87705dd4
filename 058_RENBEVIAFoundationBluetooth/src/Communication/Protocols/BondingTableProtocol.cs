/*
 * Reads and clears the bonding table of one hearing device through the bonding GATT service. A
 * read first subscribes to BondedDeviceInfo notifications and then writes a trigger to
 * BondedDeviceInfoAccess. The device answers with one 8-byte notification per bonded device and
 * ends the list with a single zero byte. The notification handler completes a TaskCompletionSource
 * that is shared through a field. For that reason a semaphore allows only one read at a time, and
 * a timer fails the read if the end marker does not arrive in time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using BondingService = RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal class BondingTableProtocol : IBondingTableProtocol
    {
        /// <summary>
        /// Shared between ReadBondingTableAsync and its notification callback; replaced at the
        /// start of each read while the semaphore is held.
        /// </summary>
        private TaskCompletionSource<List<BondedDevice>> _taskCompletionSource;
        
        /// <summary>
        /// Milliseconds before a pending read is failed with OperationFailedException.
        /// </summary>
        public int BondingTableTimeout { get; internal set; } = 5000;
        private SemaphoreSlim Semaphore { get; } = new SemaphoreSlim(1, 1);

        public async Task ClearBondingTableAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // Writing 2, 0 is the clear request, as opposed to 1, 0 which starts a read; no
            // semaphore or reply is involved.
            await hearingSystem.GetDevice(side).WriteAsync(BondingService.BondedDeviceInfoAccess.Characteristic, new byte[] {2, 0},
                cancellationToken);
        }

        public async Task<IList<BondedDevice>> ReadBondingTableAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            await Semaphore.WaitAsync(cancellationToken);
            CancellationTokenRegistration registration = default;

            try
            {
                Log.Message("Read bonding table.", hearingSystem.ToString(side));

                _taskCompletionSource = new TaskCompletionSource<List<BondedDevice>>();
                // The timeout does not depend on the caller's token. That token only covers
                // waiting for the semaphore, subscribing and writing. Once a read is triggered, it
                // ends with the end marker or after BondingTableTimeout ms.
                registration = new CancellationTokenSource(BondingTableTimeout).Token.Register(() =>
                {
                    _taskCompletionSource?.TrySetException(new OperationFailedException("Reading the bonding table was cancelled."));
                });

                var bondingTable = new List<BondedDevice>();
                if (!await hearingSystem.GetDevice(side).SubscribeAsync(BondingService.BondedDeviceInfo.Characteristic, (sender, args) =>
                {
                    if (args.Data == null || args.Data.Length == 0)
                    {
                        return;
                    }

                    if (IsReadOutComplete(args))
                    {
                        Log.Message(ToMessage(bondingTable), hearingSystem.ToString(side));

                        // A copy is handed out because the shared list is cleared right after.
                        _taskCompletionSource?.TrySetResult(new List<BondedDevice>(bondingTable));
                        bondingTable.Clear();
                        return;
                    }

                    // An entry is 8 bytes: handle, device type, then the remaining 6 bytes as the
                    // address; notifications of any other length are dropped.
                    if (args.Data.Length == 8)
                    {
                        bondingTable.Add(new BondedDevice
                        {
                            DeviceHandle = args.Data[0],
                            Type = (BondedDevice.DeviceType) args.Data[1],
                            BluetoothAddress = args.Data.Skip(2).ToArray()
                        });
                    }
                }, cancellationToken))
                {
                    throw new OperationFailedException("Cannot subscribe to BondedDeviceInfo Characteristic.");
                }

                // Sent only after the subscription succeeded, so no entry notification can arrive
                // before the handler is in place.
                if (!await hearingSystem.GetDevice(side).WriteAsync(BondingService.BondedDeviceInfoAccess.Characteristic, new byte[] {1, 0},
                    cancellationToken))
                {
                    throw new OperationFailedException("Cannot trigger the bonding table read out.");
                }

                return await _taskCompletionSource.Task;
            }
            finally
            {
                // Disposing the registration detaches the timeout callback; the semaphore is
                // released on every exit path once acquired, including exceptions.
                registration.Dispose();
                Semaphore.Release();
            }
        }

        private static bool IsReadOutComplete(CharacteristicEventArgs args)
        {
            // The end marker is exactly one byte of value 0, so an 8-byte entry starting with 0 is
            // not mistaken for it.
            return args.Data.Length == 1 && args.Data[0].Equals((byte) 0);
        }

        private string ToMessage(List<BondedDevice> bondedDevices)
        {
            var builder = new StringBuilder("Bonding Table:");
            foreach (var bondedDevice in bondedDevices)
            {
                builder.Append($" {bondedDevice};");
            }

            return builder.ToString();
        }
    }
}
