namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    ///     Interface used to provide output of your log messages.
    /// </summary>
    public interface IOutput
    {
        /// <summary>
        /// Gets only messages whose type is set to show in the log.
        /// </summary>
        void Write(LogMessage message);
    }
}
