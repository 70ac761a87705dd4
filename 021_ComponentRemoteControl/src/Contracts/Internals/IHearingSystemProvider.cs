/*
 * Contract giving access to the current hearing system through two objects, an Arc one from the
 * Acoustic namespace and a Ble one from the Bluetooth namespace, each with its own change event
 * and availability flag. It also reports a binaural or monaural setup, the master and slave sides,
 * all sides, and the Bluetooth connection for one side or overall.
 */
using System;
using System.Collections.Generic;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IHearingSystemProvider
    {
        event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;

        event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;
        
        bool AcousticAvailable { get; }
        
        RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem { get; }

        RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem { get; }

        bool BluetoothAvailable { get; }

        bool IsBinaural { get; }

        bool IsMonaural { get; }
        
        Side MasterSide { get; }
        
        IEnumerable<Side> Sides { get; }
        
        Side SlaveSide { get; }
        
        bool BluetoothConnected(Side side);

        bool BluetoothConnected();

        bool HasSide(Side side);
    }
}
