/*
 * Reports and manages TV streamers for one side of a hearing system, drawing on FAPI contract
 * discovery, the streaming device list and the bonding table. GetFirmwareVersionAsync first calls
 * CanGetFirmwareVersionAsync, then requires at least one TV box before issuing the firmware
 * command through the injected FAPI command protocol. GetAllTvStreamerAsync and
 * RemoveTvStreamerAsync each call ReadBondingTableAsync, and removal clears the matching entry by
 * its device handle. No state is kept between calls beyond the two injected dependencies.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using System;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using System.Linq;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class TvStreamerExtension : ITvStreamerExtension
    {
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;

        /// <summary>
        /// Contract id whose presence in the side's FAPI contract list marks TV streamer support.
        /// </summary>
        private const int FapiServiceId = 59;

        public TvStreamerExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol)
        {
            _fapiCommandProtocol = fapiCommandProtocol;
            _hearingSystem = hearingSystem;
        }

        public async Task<bool> CanGetFirmwareVersionAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // The FAPI check comes first, so a side without FAPI returns false without querying
            // contracts.
            if (_hearingSystem.Protocols.SupportsFapiProtocol(side) == false)
            {
                Log.Message("Does not have TvStreamer Service - does not support FAPI.", _hearingSystem.ToString(side));
                return false;
            }
            var services = (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();
            // A null contract list throws rather than returning false, keeping a discovery failure
            // apart from a missing service.
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            // All over an empty array is true, so no contracts at all also yields false.
            if (services.All(c => c.Id != FapiServiceId))
            {
                Log.Message("Does not have TvStreamer Service.", _hearingSystem.ToString(side));
                return false;
            }
            Log.Message("Does have TvStreamer Service.", _hearingSystem.ToString(side));
            return true;
        }
        public async ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken)
        {
            // A false result here surfaces as OperationNotSupportedException, never as false.
            if(await CanGetFirmwareVersionAsync(side, cancellationToken) == false)
            {
                throw new OperationNotSupportedException("TV Streamer Service not supported.");
            }
            var devices = await _hearingSystem.Streaming().GetAvailableDevicesAsync(side, cancellationToken);
            // Service support alone is not enough; with zero TV boxes reported by streaming the
            // firmware query is not sent.
            if(devices.NumberOfTvBoxes == 0)
            {
                throw new OperationNotSupportedException("No Tv Streamer available.");
            }
            return await _fapiCommandProtocol.GetTvStreamerFirmwareVersionAsync(_hearingSystem, side, cancellationToken);
        }

        public async Task<IList<TvStreamer>> GetAllTvStreamerAsync(Side side, CancellationToken cancellationToken)
        {
            Log.Message($"Getting available Tv Streamer.", _hearingSystem.ToString(side));
            
            // Entries typed either Tv or TVStreamer count, and only their addresses are kept.
            var tvStreamer = (await _hearingSystem.BondingTable.ReadBondingTableAsync(side, cancellationToken))
                .Where(i => i.Type == BondedDevice.DeviceType.Tv || i.Type == BondedDevice.DeviceType.TVStreamer)
                .Select(b => new TvStreamer(b.BluetoothAddress))
                .ToList();

            Log.Message($"Available Tv Streamer are: {string.Join(",", tvStreamer)}.", _hearingSystem.ToString(side));

            return tvStreamer;
        }

        public async Task RemoveTvStreamerAsync(Side side, TvStreamer tvStreamer, CancellationToken cancellationToken)
        {
            Log.Message($"Requested to delete {tvStreamer}.", _hearingSystem.ToString(side));
            var bondingTable = await _hearingSystem.BondingTable.ReadBondingTableAsync(side, cancellationToken);
            
            foreach (var bondedDevice in bondingTable)
            {
                // Addresses are compared byte by byte, so a TvStreamer built from another read
                // still matches.
                if(bondedDevice.BluetoothAddress.SequenceEqual(tvStreamer.BluetoothAddress))
                {
                    Log.Message($"Deleting {tvStreamer}.", _hearingSystem.ToString(side));
                    await _hearingSystem.BondingTable.ClearBondingTableAsync(side, cancellationToken, bondedDevice.DeviceHandle);
                    // Only the first matching entry is cleared.
                    return;
                }
            }
            
            // Reached only when no bonded entry matched the address.
            throw new OperationNotSupportedException($"{tvStreamer} is not paired, so cannot be removed.");
            
        }
    }
}
