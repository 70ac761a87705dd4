using System.Threading.Tasks;
using Component.Contracts;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// The components' alerts, shown as the platform's dialog box; the answer is whether the accept button was
    /// pressed.
    /// </summary>
    public class AlertService : IAlertService
    {
        private readonly IPlatformNotificationService _platformNotificationService;

        public AlertService(IPlatformNotificationService platformNotificationService)
        {
            _platformNotificationService = platformNotificationService;
        }

        public Task<bool> CreateAlert(string message, string? title = "", string acceptText = "", string? cancelText = "", string? iconName = "")
        {
            var answer = new TaskCompletionSource<bool>();
            _platformNotificationService.ShowDialogBox(title, message, acceptText, cancelText ?? string.Empty,
                () => answer.TrySetResult(true), () => answer.TrySetResult(false));
            return answer.Task;
        }
    }
}
