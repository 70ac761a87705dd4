namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Broadcast levels for transmission modes
    /// </summary>
    public enum BroadcastLevel
    {
        /// <summary>
        /// NotDefined is -1, so Low keeps the value 0.
        /// </summary>
        NotDefined = -1,
        Low,
        Medium,
        High,
        VeryHigh
    }
}
