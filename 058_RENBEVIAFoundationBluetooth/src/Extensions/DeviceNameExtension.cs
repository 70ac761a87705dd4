/*
 * Reads and writes a hearing device's name for each side. Reads go over FAPI when the side
 * supports it; otherwise the name comes from discovery information. The short name also requires
 * the FAPI contract list to contain service id 58, and is empty otherwise. Writes fan out from a
 * receiver side to one or both sides. Each side checks CanWriteAsync and the name length before
 * the FAPI write, and on success copies the name onto that side's device object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class DeviceNameExtension : IDeviceNameExtension, IExtension
{
  private const int WirelessBluetoothServiceId = 58;
  private readonly IFapiCommandProtocol _fapiCommand;
  private readonly IHearingSystemInternal _hearingSystem;

  public DeviceNameExtension(
    IHearingSystemInternal hearingSystem,
    IFapiCommandProtocol fapiCommandProtocol)
  {
    this._fapiCommand = fapiCommandProtocol;
    this._hearingSystem = hearingSystem;
  }

  public async ValueTask<bool> CanWriteAsync(
    Side side,
    CancellationToken cancellationToken)
  {
    side.ThrowIfUnknown();
    bool canWriteAsync = false;
    // Without FAPI support the command protocol is not asked at all, and the result stays false.
    if (this._hearingSystem.Protocols.SupportsFapiProtocol(side))
      canWriteAsync = await this._fapiCommand.CanWriteDeviceNameAsync(side, this._hearingSystem, cancellationToken);
    Log.Message((canWriteAsync ? "Supports" : "Does not support") + " writing device names.");
    return canWriteAsync;
  }

  public async ValueTask<string> GetAsync(Side side, CancellationToken cancellationToken)
  {
    side.ThrowIfUnknown();
    if (this._hearingSystem.Protocols.SupportsFapiProtocol(side))
    {
      string deviceName = await this._fapiCommand.ReadDeviceNameAsync(side, this._hearingSystem, cancellationToken);
      Log.Message("Device Name [Fapi] is '" + deviceName + "'", this._hearingSystem.ToString(side: side));
      return deviceName;
    }
    // This is the fallback for sides without FAPI: it returns the name recorded during discovery,
    // with no device round trip.
    string name = this._hearingSystem.DiscoveryInformation().GetName(side);
    Log.Message("Device Name [Discovery] is '" + name + "'", this._hearingSystem.ToString(side: side));
    return name;
  }

  public async ValueTask<string> GetShortNameAsync(
    Side side,
    CancellationToken cancellationToken)
  {
    side.ThrowIfUnknown();
    if (!this._hearingSystem.Protocols.SupportsFapiProtocol(side))
    {
      Log.Message("Device does not support fapi, no short name available", this._hearingSystem.ToString(side: side));
      return string.Empty;
    }
    var array = (await this._hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();
    // A null contract list is treated as a failure and throws. By contrast, a missing wireless
    // service only yields an empty string.
    if (array == null)
      throw new OperationFailedException("Fapi Services cannot be discovered.");
    int wirelessBluetoothServiceId = WirelessBluetoothServiceId;
    // All returns true when no contract has the wireless Bluetooth id, and also for an empty
    // array. In both cases the method returns an empty name.
    if (((IEnumerable<FapiProtocol.Core.Contracts.IFapiContract>) array).All<FapiProtocol.Core.Contracts.IFapiContract>((Func<FapiProtocol.Core.Contracts.IFapiContract, bool>) (c => c.Id != wirelessBluetoothServiceId)))
    {
      Log.Message("Device does not support wireless bluetooth, no short name available", this._hearingSystem.ToString(side: side));
      return string.Empty;
    }
    string name = await this._fapiCommand.ReadDeviceShortNameAsync(side, this._hearingSystem, cancellationToken);
    Log.Message("Device Name [Fapi] is '" + name + "'", this._hearingSystem.ToString(side: side));
    return name;
  }

  public async Task<bool> WriteAsync(
    string deviceName,
    CancellationToken cancellationToken,
    ReceiverSide receiverSide)
  {
    switch (receiverSide)
    {
      case ReceiverSide.Left:
        return await this.WriteDeviceNameAsync(deviceName, Side.Left, cancellationToken);
      case ReceiverSide.Right:
        return await this.WriteDeviceNameAsync(deviceName, Side.Right, cancellationToken);
      case ReceiverSide.Both:
        // Both writes start together, one for each entry in Sides. If any write throws, awaiting
        // WhenAll rethrows the exception; otherwise the result is true only when every side
        // reported true.
        List<Task<bool>> tasks = this._hearingSystem.Sides.Select<Side, Task<bool>>((Func<Side, Task<bool>>) (side => this.WriteDeviceNameAsync(deviceName, side, cancellationToken))).ToList<Task<bool>>();
        await Task.WhenAll((IEnumerable<Task<bool>>) tasks);
        return tasks.All<Task<bool>>((Func<Task<bool>, bool>) (x => x.Result));
      default:
        throw new InvalidSideException(receiverSide);
    }
  }

  private async Task<bool> WriteDeviceNameAsync(
    string deviceName,
    Side side,
    CancellationToken cancellationToken)
  {
    side.ThrowIfUnknown();
    // The exception types listed below are rethrown to the caller unchanged. Any other exception
    // is logged with the side and turned into a false result.
    try
    {
      if (!await this.CanWriteAsync(side, cancellationToken))
        throw new OperationNotSupportedException("Does not support writing a device name.");
      // The allowed length is 1 to 22 characters, so an empty name or a 23-character name throws
      // ValueIsInvalidException carrying the length. The capability check runs first, so a side
      // that cannot write reports that error instead.
      if (deviceName.Length == 0 || deviceName.Length > 22)
        throw new ValueIsInvalidException("Device Name", deviceName.Length);
      Log.Message("Writing Device name to '" + deviceName + "'", this._hearingSystem.ToString(side: side));
      bool flag = await this._fapiCommand.WriteDeviceNameAsync(deviceName, side, this._hearingSystem, cancellationToken);
      if (flag)
        this._hearingSystem.GetDevice(side).Name = deviceName;
      return flag;
    }
    catch (ValueIsInvalidException ex)
    {
      throw;
    }
    catch (OperationNotSupportedException ex)
    {
      throw;
    }
    catch (HighPerformanceModeActiveException ex)
    {
      throw;
    }
    catch (HearingAidNotConnectedException ex)
    {
      throw;
    }
    catch (BluetoothDisabledException ex)
    {
      throw;
    }
    catch (Exception ex)
    {
      Log.Exception(ex, forcedLogChannels: default, header: this._hearingSystem.ToString(side: side));
      return false;
    }
  }
}
