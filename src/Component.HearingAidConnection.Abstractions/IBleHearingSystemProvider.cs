using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// Gives the currently selected Bluetooth hearing system (null when none is selected) and tells
    /// when it is replaced.
    /// </summary>
    public interface IBleHearingSystemProvider
    {
        event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;

        IHearingSystem BleHearingSystem { get; }
    }
}
