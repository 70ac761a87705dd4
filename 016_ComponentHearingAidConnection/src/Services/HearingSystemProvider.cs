using Component.HearingAidConnection.Abstractions;
using System;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Services;

/// <summary>
/// Holds the current BLE and ARC hearing systems and raises an event with the old and new value
/// whenever either is set.
/// </summary>
public class HearingSystemProvider : IInternalHearingSystemProvider
{
    private RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem _arcHearingSystem; private RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem _bleHearingSystem;

    #region Public Events

    public event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;

    public event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;

    #endregion Public Events

    #region Public Properties

    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem
    {
        get => _bleHearingSystem;
        set
        {
            // Stored before the event, so a handler reading BleHearingSystem gets the new value.
            // Raised even when the same value is set again.
            var old = _bleHearingSystem;
            _bleHearingSystem = value;
            BleHearingSystemChanged?.Invoke(this, new BleHearingSystemChangedEventArgs(old, value));
        }
    }

    public RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem
    {
        get => _arcHearingSystem;
        set
        {
            // Event first, then the store (no listener reads the provider inside it).
            ArcHearingSystemChanged?.Invoke(this, new ArcHearingSystemChangedEventArgs(_arcHearingSystem, value));
            _arcHearingSystem = value;
        }
    }

    #endregion Public Properties
}
