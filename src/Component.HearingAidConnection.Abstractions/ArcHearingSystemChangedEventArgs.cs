using RENBEVIA.Foundation.Acoustic.Abstractions;

namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// The acoustic hearing system before and after a change; either may be null.
    /// </summary>
    public class ArcHearingSystemChangedEventArgs : EventArgs
    {
        public ArcHearingSystemChangedEventArgs(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
        {
            OldHearingSystem = oldHearingSystem;
            NewHearingSystem = newHearingSystem;
        }

        public IHearingSystem OldHearingSystem { get; }

        public IHearingSystem NewHearingSystem { get; }
    }
}
