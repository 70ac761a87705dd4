/*
 * Asks Play's app update manager for update info and turns its asynchronous callbacks into a
 * Task<bool>. Each call creates a new completion source and a new manager. This object is the
 * success listener, while a nested listener that holds that call's source handles failure. The
 * result is true only when Play reports an update as available.
 */
using System.Threading.Tasks;
using Android.Gms.Tasks;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using DRALADEX.Core.Services.RateTheApp;

namespace DRALADEX.Maui.Services.RateTheApp;

/// <summary>
/// Reports whether Play says an update is available. A failed lookup completes the returned task
/// with false.
/// </summary>
public class UpdateInfoService : Java.Lang.Object, IUpdateInfoService, IOnSuccessListener
{
    private readonly string _logTag = "InAppRating";
    private readonly ILogger<UpdateInfoService> _logger;
    private TaskCompletionSource<bool> _tcs;

    public UpdateInfoService(ILogger<UpdateInfoService> logger)
    {
        _logger = logger;
    }

    public Task<bool> IsUpdateAvailable()
    {
        _logger.LogInformation(_logTag + ": IsUpdateAvailable-Start");
        // Kept in a field that OnSuccess reads, whereas the failure listener receives this call's
        // source directly.
        _tcs = new TaskCompletionSource<bool>();
        var appUpdateManager = AppUpdateManagerFactory.Create(RTApplication.AppContext);
        appUpdateManager.GetAppUpdateInfo().AddOnSuccessListener(this)
            .AddOnFailureListener(new FailureListener(_tcs, _logger, _logTag));

        return _tcs.Task;
    }

    public void OnSuccess(Java.Lang.Object result)
    {
        _logger.LogInformation(_logTag + ": OnSuccess-Start");
        var appUpdateInfo = result as AppUpdateInfo;
        // A result of any other type completes the task with false instead of throwing.
        if (appUpdateInfo is null)
        {
            _logger.LogInformation(_logTag + ": OnSuccess but P0 is not AppUpdateInfo, hence failed to check app update availability");
            _tcs.SetResult(false);
            return;
        }

        _logger.LogInformation($"{_logTag}: AVAILABLE VERSION CODE, {appUpdateInfo.AvailableVersionCode()}");

        var updateAvailability = appUpdateInfo.UpdateAvailability();
        // Every other availability state, such as not available, unknown or an update already in
        // progress, yields false.
        var isUpdateAvailable = updateAvailability.Equals(UpdateAvailability.UpdateAvailable);

        _logger.LogInformation($"{_logTag}: UpdateAvailability- {isUpdateAvailable}");
        _tcs.SetResult(isUpdateAvailable);
    }

    private sealed class FailureListener : Java.Lang.Object, IOnFailureListener
    {
        private readonly TaskCompletionSource<bool> _tcs;
        private readonly ILogger _logger;
        private readonly string _logTag;

        public FailureListener(TaskCompletionSource<bool> tcs, ILogger logger, string logTag)
        {
            _tcs = tcs;
            _logger = logger;
            _logTag = logTag;
        }

        public void OnFailure(Java.Lang.Exception e)
        {
            _logger.LogInformation($"{_logTag}: OnFailure, failed to check app update availability- {e?.Message}");
            // TrySetResult ignores a source that is already complete.
            _tcs.TrySetResult(false);
        }
    }
}
