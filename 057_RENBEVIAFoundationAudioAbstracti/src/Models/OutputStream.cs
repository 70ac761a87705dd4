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
        Ring,

        /// <summary>
        /// Music Stream, the media stream under its Android name
        /// </summary>
        Music = Media,

        /// <summary>
        /// Ringer Stream, the ringing stream under its Android name
        /// </summary>
        Ringer = Ring,

        // Other names the callers use for the values above.
        Default = Media,
        Control = Ring
    }
}
