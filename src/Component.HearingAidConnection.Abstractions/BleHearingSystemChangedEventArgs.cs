using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// The Bluetooth hearing system before and after a change; either may be null.
    /// </summary>
    public class BleHearingSystemChangedEventArgs : EventArgs
    {
        public BleHearingSystemChangedEventArgs(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
        {
            OldHearingSystem = oldHearingSystem;
            NewHearingSystem = newHearingSystem;
        }

        public IHearingSystem OldHearingSystem { get; }

        public IHearingSystem NewHearingSystem { get; }
    }
}
