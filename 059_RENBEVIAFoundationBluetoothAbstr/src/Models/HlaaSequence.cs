namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// HLAA Sequence's selection.
/// </summary>
public enum HlaaSequence
{
    /// <summary>
    /// Sequence 1 depending on testing protocol.
    /// </summary>
    Sequence1 = 0,

    /// <summary>
    /// Sequence 2 depending on testing protocol.
    /// </summary>
    Sequence2 = 1,

    /// <summary>
    /// Sequence 3 depending on testing protocol.
    /// </summary>
    Sequence3 = 2,

    /// <summary>
    /// Sequence 4 depending on testing protocol.
    /// </summary>
    Sequence4 = 3,

    /// <summary>
    /// Sequence 5 depending on testing protocol.
    /// </summary>
    Sequence5 = 4,

    /// <summary>
    /// Sequence 6 depending on testing protocol.
    /// </summary>
    Sequence6 = 5,

    /// <summary>
    /// Sequence 7 depending on testing protocol.
    /// </summary>
    Sequence7 = 6,

    /// <summary>
    /// Sequence 8 depending on testing protocol.
    /// </summary>
    Sequence8 = 7,

    /// <summary>
    /// Sequence 9 depending on testing protocol.
    /// </summary>
    Sequence9 = 8,

    /// <summary>
    /// Sequence 10 depending on testing protocol.
    /// </summary>
    Sequence10 = 9
}
