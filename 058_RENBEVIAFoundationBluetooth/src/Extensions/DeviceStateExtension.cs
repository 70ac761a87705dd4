/*
 * Exposes per-side connection state read directly from the device objects, and republishes their
 * connection-detail changes as side-tagged events. The constructor subscribes one handler for each
 * side the hearing system has. Each handler may raise ConnectionStatusChanged and then always
 * raises ConnectionDetailsChanged, both through InvokeAsFireAndForget.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class DeviceStateExtension : IDeviceStateExtension, IExtension
{
  private readonly IHearingSystemInternal _hearingSystem;

  public DeviceStateExtension(IHearingSystemInternal hearingSystem)
  {
    this._hearingSystem = hearingSystem;
    // Subscribing only for sides that exist means a single-side system raises events for that side
    // only. The early return below skips the right side when it is absent.
    if (this._hearingSystem.HasSide(Side.Left))
      this._hearingSystem.GetDevice(Side.Left).ConnectionDetailsChanged += new EventHandler<ConnectionDetails>(this.OnLeftConnectionDetailsChanged);
    if (!this._hearingSystem.HasSide(Side.Right))
      return;
    this._hearingSystem.GetDevice(Side.Right).ConnectionDetailsChanged += new EventHandler<ConnectionDetails>(this.OnRightConnectionDetailsChanged);
  }

  public event EventHandler<ConnectionDetailsChangedArgs> ConnectionDetailsChanged;

  public event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

  /// <summary>
  /// These getters return the device's current property values on every call; nothing is cached in
  /// this class.
  /// </summary>
  public BondState GetBondState(Side side) => this._hearingSystem.GetDevice(side).BondState;

  public ConnectionDetails GetConnectionDetails(Side side)
  {
    return this._hearingSystem.GetDevice(side).ConnectionDetails;
  }

  public ConnectionStatus GetConnectionStatus(Side side)
  {
    return this._hearingSystem.GetDevice(side).ConnectionStatus;
  }

  public bool IsSelected(Side side) => this._hearingSystem.GetDevice(side).Selected;

  private void OnLeftConnectionDetailsChanged(object sender, ConnectionDetails e)
  {
    Side side = Side.Left;
    // Only Established (the device's status becomes Connected) and Disconnected produce a status
    // event; other detail values raise just the details event.
    switch (e)
    {
      case ConnectionDetails.Established:
      case ConnectionDetails.Connected:
        // Copying the event to a local before the null check prevents a concurrent unsubscribe
        // from leaving a null delegate between the check and the call.
        EventHandler<ConnectionStatusChangedArgs> connectionStatusChanged1 = this.ConnectionStatusChanged;
        connectionStatusChanged1?.InvokeAsFireAndForget<ConnectionStatusChangedArgs>((object) this, new ConnectionStatusChangedArgs(side, ConnectionStatus.Connected));
        break;
      case ConnectionDetails.Disconnected:
        EventHandler<ConnectionStatusChangedArgs> connectionStatusChanged2 = this.ConnectionStatusChanged;
        connectionStatusChanged2?.InvokeAsFireAndForget<ConnectionStatusChangedArgs>((object) this, new ConnectionStatusChangedArgs(side, ConnectionStatus.Disconnected));
        break;
    }
    // The details event follows for every value, including those that already raised a status
    // event. A subscriber to both events therefore receives two events for Established, Connected
    // or Disconnected.
    EventHandler<ConnectionDetailsChangedArgs> detailsChanged = this.ConnectionDetailsChanged;
    detailsChanged?.InvokeAsFireAndForget<ConnectionDetailsChangedArgs>((object) this, new ConnectionDetailsChangedArgs(side, e));
  }

  private void OnRightConnectionDetailsChanged(object sender, ConnectionDetails e)
  {
    // Mirrors the left handler with the side fixed to Right, so any change to one handler needs to
    // be made in the other.
    Side side = Side.Right;
    switch (e)
    {
      case ConnectionDetails.Established:
      case ConnectionDetails.Connected:
        EventHandler<ConnectionStatusChangedArgs> connectionStatusChanged1 = this.ConnectionStatusChanged;
        connectionStatusChanged1?.InvokeAsFireAndForget<ConnectionStatusChangedArgs>((object) this, new ConnectionStatusChangedArgs(side, ConnectionStatus.Connected));
        break;
      case ConnectionDetails.Disconnected:
        EventHandler<ConnectionStatusChangedArgs> connectionStatusChanged2 = this.ConnectionStatusChanged;
        connectionStatusChanged2?.InvokeAsFireAndForget<ConnectionStatusChangedArgs>((object) this, new ConnectionStatusChangedArgs(side, ConnectionStatus.Disconnected));
        break;
    }
    EventHandler<ConnectionDetailsChangedArgs> detailsChanged = this.ConnectionDetailsChanged;
    detailsChanged?.InvokeAsFireAndForget<ConnectionDetailsChangedArgs>((object) this, new ConnectionDetailsChangedArgs(side, e));
  }
}
