namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    /// Gives the caller's class and method for log content; Log sets FramesToBeSkipped before each
    /// lookup.
    /// </summary>
    public interface IDiagnosticService
    {
        /// <summary>
        ///     Frames to be skipped when determining class/method name
        /// </summary>
        int FramesToBeSkipped { get; set; }

        /// <summary>
        ///     Returns Class Name
        /// </summary>
        string ClassName();

        /// <summary>
        ///     Returns Method Name
        /// </summary>
        string MethodName();

        /// <summary>
        ///     Returns Stack Trace of calling method
        /// </summary>
        string StackTrace();
    }
}
