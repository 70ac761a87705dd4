using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction;

/// <summary>
/// Names the side whose simulated value changed.
/// </summary>
public class SideEventArgs : EventArgs
{
    public SideEventArgs(Side side)
    {
        Side = side;
    }

    public Side Side { get; }
}
