/*
 * Holds static hearing-system values that Startup sets and clears; ScanPageViewModel adds each BLE
 * entry to its list, flagged IsFake, when it is constructed.
 */
using System.Collections.Generic;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Models;

public static class FakeHearingSystems
{
    #region Public Properties

    public static RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem FakeArcHearingSystem { get; set; }

    public static IEnumerable<IDiscoveryResult> FakeBleHearingSystems { get; set; }

    #endregion Public Properties
}
