namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the base <see cref="System.Exception"/> for problems when sending acoustic signals.
    /// </summary>
    public abstract class AudioException : System.Exception
    {
        /// <summary>
        /// Abstract, so callers can catch every audio sending problem through this one type.
        /// </summary>
        protected AudioException(string message)
            : base(message)
        {
        }
    }
}
