/*
 * Re-declares the BLE and ARC hearing-system properties with setters, hiding the base interfaces'
 * members, so this module's view models can assign the current system; Startup maps it and both
 * base interfaces to one HearingSystemProvider.
 */
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Services;

public interface IInternalHearingSystemProvider : IBleHearingSystemProvider, IArcHearingSystemProvider
{
    new RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem
    {
        get;
        set;
    }

    new RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem
    {
        get;
        set;
    }
}
