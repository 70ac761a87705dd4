/*
 * Declares activity detection: requesting permission and reading its status, and checking whether
 * the operating system supports motion detection. It also starts and stops detection under a
 * cancellation token, and exposes the current MotionInformation with events for its changes and
 * for errors.
 */
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.ActivityDetection.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.ActivityDetection.Abstractions
{
    /// <summary>
    /// Recognizes the phone user's activity and writes it to the hearing system as motion
    /// information.
    /// </summary>
    public interface IActivityDetectionService
    {
        event EventHandler<MotionInformation> MotionInformationChanged;

        event EventHandler<ErrorType> ErrorOccurred;

        MotionInformation CurrentMotionInformation { get; }

        Task<bool> RequestPermissionAsync(CancellationToken cancellationToken);

        Task<PermissionStatus> GetPermissionStatusAsync();

        bool DoesOperatingSystemSupportMotionDetection();

        /// <summary>
        /// Callers may omit the hearing system, in which case null is passed.
        /// </summary>
        Task<bool> StartActivityDetection(CancellationToken cancellationToken, IHearingSystem hearingSystem = null);

        Task<bool> StopActivityDetection(CancellationToken cancellationToken);
    }
}
