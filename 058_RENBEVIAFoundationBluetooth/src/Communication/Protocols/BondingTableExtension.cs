/*
 * Reads, stores and clears the list of devices bonded to each side of a hearing system. A read
 * subscribes to bonded-device notifications, then triggers a readout by writing to the access
 * characteristic. It collects each notification into a list and completes when an end marker
 * arrives; a timer fails the read if the marker does not come in time. A semaphore lets one read
 * run at a time, and a completion source shared with the notification handler carries the result.
 * Each side's stored table is emptied when that side disconnects or is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using HearingSystemExtensions = RENBEVIA.Foundation.Bluetooth.Abstractions.HearingSystemExtensions;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols;

internal class BondingTableExtension : IBondingTableExtension
{
    public int BondingTableTimeout { get; internal set; } = 5000;
    private SemaphoreSlim Semaphore { get; } = new(1, 1);

    private IList<BondedDevice> _leftBondingTable = new List<BondedDevice>();
    private IList<BondedDevice> _rightBondingTable = new List<BondedDevice>();

    private readonly IHearingSystemInternal _hearingSystem;
    /// <summary>
    /// Completion source of the current read; it is replaced at the start of each read, which the
    /// semaphore keeps from overlapping.
    /// </summary>
    private TaskCompletionSource<List<BondedDevice>> _taskCompletionSource;

    public BondingTableExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;

        // Subscribed once in the constructor, so a disconnect of either side resets that side's
        // stored table.
        HearingSystemExtensions.DeviceState(_hearingSystem).ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
        if (e.ConnectionStatus == ConnectionStatus.Disconnected)
        {
            Set(e.Side, new List<BondedDevice>());
        }
    }

    public async Task ClearBondingTableAsync(Side side, CancellationToken cancellationToken, byte handle = 0)
    {
        // Payload 2 followed by the handle asks the device to clear its table. The stored copy is
        // emptied once the write call returns, without looking at its result.
        await _hearingSystem.GetDevice(side).WriteAsync(BondedDeviceInfoAccess.Characteristic, new byte[] { 2, handle }, cancellationToken, nameof(ClearBondingTableAsync));
        Set(side, new List<BondedDevice>());
    }

    public async Task<IList<BondedDevice>> ReadBondingTableAsync(Side side, CancellationToken cancellationToken)
    {
        // A side that already holds entries is answered from memory without contacting the device;
        // an empty table always leads to a device read.
        if (Get(side).Count > 0)
        {
            return Get(side);
        }

        Throw.NotConnected(_hearingSystem.GetDevice(side));

        var registration = default(CancellationTokenRegistration);
        // The wait sits outside the try, so a cancelled wait never releases a slot it did not
        // take.
        await Semaphore.WaitAsync(cancellationToken);
        try
        {
            // The connection is checked again because the device may have disconnected while this
            // call waited for the semaphore.
            Throw.NotConnected(_hearingSystem.GetDevice(side));
            Log.Message("Read bonding table.", _hearingSystem.ToString(side));

            _taskCompletionSource = new TaskCompletionSource<List<BondedDevice>>();
            // The timer starts before subscribing and writing, so the timeout covers the whole
            // readout. On expiry it faults the pending task with OperationFailedException, unless
            // a result was already set.
            registration = new CancellationTokenSource(BondingTableTimeout).Token.Register(() =>
            {
                _taskCompletionSource?.TrySetException(new OperationFailedException("Reading the bonding table was cancelled."));
            });

            var bondingTable = new List<BondedDevice>();

            var characteristic = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(BondingService.Service,
                BondedDeviceInfo.Characteristic, cancellationToken);

            if (!await _hearingSystem.GetDevice(side).SubscribeAsync(BondedDeviceInfo.Characteristic, (_, args) =>
                {
                    // Empty notifications are ignored. Of the rest, only a single zero byte (the
                    // end marker) and eight-byte records are used.
                    if (args.Data == null || args.Data.Length == 0)
                    {
                        return;                        
                    }

                    if (IsReadOutComplete(args))
                    {
                        Log.Message(ToMessage(bondingTable), _hearingSystem.ToString(side));
                        // The result is a filtered copy, so clearing the accumulator on the next
                        // line does not empty the returned list.
                        _taskCompletionSource.TrySetResult(new List<BondedDevice>(bondingTable.WhereNotNull()));
                        bondingTable.Clear();
                        return;
                    }

                    // In an eight-byte record, byte 0 is the handle and byte 1 the device type
                    // code. Bytes 2 to 7 are the six-byte Bluetooth address.
                    if (args.Data.Length == 8)
                    {
                        bondingTable.Add(new BondedDevice
                        {
                            DeviceHandle = args.Data[0],
                            Type = BondedDeviceExtension.ToDeviceType(args.Data[1], characteristic.Id),
                            BluetoothAddress = args.Data.Skip(2).ToArray()
                        });
                    }
                }, cancellationToken, nameof(ReadBondingTableAsync)))
            {
                throw new OperationFailedException("Cannot subscribe to BondedDeviceInfo Characteristic.");
            }

            // The readout is triggered only after the subscription succeeds, so the handler exists
            // before any record can arrive.
            if (!await _hearingSystem.GetDevice(side).WriteAsync(BondedDeviceInfoAccess.Characteristic, new byte[] { 1, 0 }, cancellationToken, nameof(ReadBondingTableAsync)))
            {
                throw new OperationFailedException("Cannot trigger the bonding table read out.");
            }

            return await _taskCompletionSource.Task;
        }
        finally
        {
            // Disposing a default registration does nothing, so an exception thrown before the
            // timer existed still reaches the release below.
            registration.Dispose();
            Semaphore.Release();
        }
    }

    private static bool IsReadOutComplete(CharacteristicEventArgs args)
    {
        return args.Data.Length == 1 && args.Data[0].Equals(0);
    }

    private static string ToMessage(List<BondedDevice> bondedDevices)
    {
        var stringBuilder = new StringBuilder("Bonding Table:");

        foreach (var bondedDevice in bondedDevices)
        {
            stringBuilder.Append($" {bondedDevice};");
        }

        return stringBuilder.ToString();
    }

    internal IList<BondedDevice> Get(Side side)
    {
        return side == Side.Left ? _leftBondingTable : _rightBondingTable;
    }

    /// <summary>
    /// Only Left and Right replace a table; any other side value leaves both tables unchanged but
    /// is still logged.
    /// </summary>
    internal void Set(Side side, IList<BondedDevice> value)
    {
        switch (side)
        {
            case Side.Left:
                _leftBondingTable = value;
                break;
            case Side.Right:
                _rightBondingTable = value;
                break;
        }
        
        Log.Message("Bonding Table is " + string.Join(",", value) + ".", _hearingSystem.ToString(side));
    }
}
