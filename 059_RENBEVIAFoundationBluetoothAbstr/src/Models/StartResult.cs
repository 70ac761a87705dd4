namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Outcome of starting the programming service; only OpenResult.Success means it runs.
    /// </summary>
    public class StartResult
    {
        public StartResult(OpenResult openResult, string message)
        {
            OpenResult = openResult;
            Message = message;
        }

        public OpenResult OpenResult { get; }

        public string Message { get; }
    }
}
