namespace RENBEVIA.Foundation.ActivityDetection.Abstractions.Models
{
    /// <summary>
    /// The kind of failure reported by <see cref="IActivityDetectionService.ErrorOccurred"/>; no part of
    /// the app raises one yet.
    /// </summary>
    public enum ErrorType
    {
    }
}
