namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, e.g. audio engine problem.
    /// </summary>
    public class ToneGenerationFailedException : AudioException
    {
        /// <summary>
        /// Not a status check failure, so the caller supplies the whole message text.
        /// </summary>
        public ToneGenerationFailedException(string message)
            : base(message)
        {
        }
    }
}
