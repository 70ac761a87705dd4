using RENBEVIA.Foundation.Acoustic.Abstractions;

namespace Component.HearingAidConnection.Abstractions
{
    /// <summary>
    /// Gives the current acoustic (tone-controlled) hearing system (null when none is set) and tells
    /// when it is replaced.
    /// </summary>
    public interface IArcHearingSystemProvider
    {
        event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;

        IHearingSystem ArcHearingSystem { get; }
    }
}
