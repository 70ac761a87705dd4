namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Byte-backed, and Default is 0, so an unset value means default routing.
    /// </summary>
    public enum Routing : byte
    {
        /// <summary>
        /// Default audio routing
        /// </summary>
        Default,

        /// <summary>
        /// Route audio to loudspeaker
        /// </summary>
        Speaker,

        // Other names the callers use for the values above.
        NormalRouting = Default,
        WiFiHeadset = Speaker
    }
}
