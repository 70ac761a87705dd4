/*
 * Combines an Arc and a BLE hearing system source into one view and re-raises each source's change
 * event with itself as sender. Every query prefers the BLE system when one is present and falls
 * back to the Arc system, then to a neutral answer such as false, Side.Unknown or an empty list.
 * Nothing is cached; each property reads the current systems from the sources, so answers follow
 * them as they change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers;

internal class HearingSystemProvider : IHearingSystemProvider
{
    private readonly IArcHearingSystemProvider _arcHearingSystemProvider;
    private readonly IBleHearingSystemProvider _bleHearingSystemProvider;

    public HearingSystemProvider(IArcHearingSystemProvider arcHearingSystemProvider, IBleHearingSystemProvider bleHearingSystemProvider)
    {
        _arcHearingSystemProvider = arcHearingSystemProvider;
        _arcHearingSystemProvider.ArcHearingSystemChanged += OnArcHearingSystemChanged;

        _bleHearingSystemProvider = bleHearingSystemProvider;
        _bleHearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
    }

    /// <summary>
    /// Forwards with this object as sender, so subscribers need not know which source raised the
    /// event.
    /// </summary>
    private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
    {
        BleHearingSystemChanged?.Invoke(this, e);
    }

    private void OnArcHearingSystemChanged(object sender, ArcHearingSystemChangedEventArgs e)
    {
        ArcHearingSystemChanged?.Invoke(this, e);
    }

    public event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;

    public event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;

    public bool AcousticAvailable => ArcHearingSystem != null;

    public RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem => _arcHearingSystemProvider.ArcHearingSystem;

    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem => _bleHearingSystemProvider.BleHearingSystem;

    public bool BluetoothAvailable => BleHearingSystem != null;

    /// <summary>
    /// BLE wins even on disagreement: a one-sided BLE system alongside a two-sided Arc system gives
    /// false.
    /// </summary>
    public bool IsBinaural => BluetoothAvailable
            ? BleHearingSystem.Sides.Count() == 2
            : AcousticAvailable && ArcHearingSystem.Sides.Count() == 2;

    public bool IsMonaural => BluetoothAvailable
        ? BleHearingSystem.Sides.Count() == 1
        : AcousticAvailable && ArcHearingSystem.Sides.Count() == 1;

    public Side MasterSide => BluetoothAvailable
        ? BleHearingSystem.MasterSide
        : AcousticAvailable
            ? ArcHearingSystem.MasterSide
            : Side.Unknown;

    public IEnumerable<Side> Sides => BluetoothAvailable
        ? BleHearingSystem.Sides
        : AcousticAvailable
            ? ArcHearingSystem.Sides
            : new List<Side>();

    /// <summary>
    /// Gives the side opposite the master: master Right gives Left, master Left gives Right, and
    /// master Unknown also gives Left because only Left is tested. A monaural system or no system
    /// gives Unknown.
    /// </summary>
    public Side SlaveSide => IsMonaural
        ? Side.Unknown
        : BluetoothAvailable
            ? BleHearingSystem.MasterSide is not Side.Left
                ? Side.Left
                : Side.Right
            : AcousticAvailable
                ? ArcHearingSystem.MasterSide is not Side.Left
                    ? Side.Left
                    : Side.Right
                : Side.Unknown;

    /// <summary>
    /// Returns false without a BLE system or for Side.Unknown before any device state is read; an
    /// Arc system alone never counts as Bluetooth connected.
    /// </summary>
    public bool BluetoothConnected(Side side)
    {
        if (!BluetoothAvailable)
        {
            return false;
        }

        if (side == Side.Unknown)
        {
            return false;
        }

        return BleHearingSystem.DeviceState().GetConnectionStatus(side) ==
               RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ConnectionStatus.Connected;
    }

    /// <summary>
    /// True only if every BLE side reports Connected; Enumerable.All returns true when Sides is
    /// empty.
    /// </summary>
    public bool BluetoothConnected()
    {
        if (!BluetoothAvailable)
        {
            return false;
        }

        return BleHearingSystem.Sides
            .All(side => BleHearingSystem.DeviceState().GetConnectionStatus(side) ==
                         RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ConnectionStatus.Connected);
    }

    /// <summary>
    /// When a BLE system is present only it is asked, so a side known only to the Arc system then
    /// counts as missing.
    /// </summary>
    public bool HasSide(Side side)
    {
        if (BluetoothAvailable)
        {
            return BleHearingSystem.HasSide(side);
        }

        return AcousticAvailable && ArcHearingSystem.HasSide(side);
    }
}
