namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Represents the stream selector.
    /// </summary>
    public enum OutputStream
    {
        /// <summary>
        /// Media Stream
        /// </summary>
        Media,

        /// <summary>
        /// Ringing Stream
        /// </summary>
        Ring
    }
}
