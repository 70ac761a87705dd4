namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Unknown is zero, so an unset value is neither On nor Off.
/// </summary>
public enum State
{
    Unknown = 0,
    On = 1,
    Off = 2
}
