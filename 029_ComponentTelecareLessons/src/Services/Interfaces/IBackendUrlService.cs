using System.Threading.Tasks;

namespace Component.Telecare.Lessons.Services.Interfaces;

/// <summary>
/// Manages the discovery of the backend URLs.
/// </summary>
public interface IBackendUrlService
{
    /// <summary>
    /// Gets the Lesson backend Url.
    /// </summary>
    string HearingLessonsUrl { get; }

    /// <summary>
    /// Gets the Hearing Lesson rating backend Url.
    /// </summary>
    string HearingLessonsRatingUrl { get; }

    /// <summary>
    /// Gets the base URL of the backend services for the selected device shop.
    /// </summary>
    /// <remarks>
    /// The base URL will default to an empty string if a /discovery request has not been completed.
    /// Once a successful /discovery request has been completed the base URL will be non-empty. If the
    /// currently selected device shop cannot be used to determine the URL, the default will not be overridden.
    /// </remarks>
    string BaseUri { get; }

    /// <summary>
    /// Attempts to evaluate the Base URI using the URLs available in the contextual SecureProperties.
    /// </summary>
    /// <returns> A <see cref="Task"/> representing the asynchronous operation. </returns>
    Task EvaluateBaseUri();
}
