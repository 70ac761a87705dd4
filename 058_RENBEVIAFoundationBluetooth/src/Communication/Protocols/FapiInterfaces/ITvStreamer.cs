/*
 * Declares one asynchronous, cancellable read of the TV streamer firmware version, returned as a
 * System.Version, for one side.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface ITvStreamer
{
    Task<Version> GetFirmwareVersionAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
