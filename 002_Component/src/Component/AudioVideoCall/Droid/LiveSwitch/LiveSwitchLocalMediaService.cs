/*
 * Runs the Android side of a LiveSwitch call's local media. It loads the optional H.264 library,
 * builds the layout manager and camera-backed local media inside the call view, starts the media
 * and reports the outcome through the caller's promise. It then creates the SFU upstream
 * connection from whichever local tracks exist, and a downstream connection for each remote added;
 * only the latest remote is kept, and both connections are stored on the shared LiveSwitch
 * context. The mute toggles flip the connection config and the local media flag, then send the new
 * state as a message. Stopping clears the layout and media, so initialization must run again
 * before reuse.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Droid.LiveSwitch;
using Component.AudioVideoCall.Shared.Services;
using FM.LiveSwitch;
using Java.Lang;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics.CodeAnalysis;
using Exception = System.Exception;

namespace Component.AudioVideoCall.Droid.LiveSwitch;

[ExcludeFromCodeCoverage]
public class LiveSwitchLocalMediaService : ILiveSwitchLocalMediaService
{
    private LiveSwitchLayoutManager _layoutManager;
    private LiveSwitchLocalMedia _liveSwitchLocalMedia;
    private LiveSwitchRemoteMedia _remoteMedia;
    private readonly ILiveSwitchContext _liveSwitchContext;
    private readonly ILogger<LiveSwitchLocalMediaService> _logger;

    public LiveSwitchLocalMediaService(
        ILiveSwitchContext liveSwitchContext,
        ILogger<LiveSwitchLocalMediaService> liveSwitchLocalMediaServiceLogger)
    {
        _liveSwitchContext = liveSwitchContext;
        _logger = liveSwitchLocalMediaServiceLogger;
    }

    /// <summary>
    /// Does nothing when callArgs is null, and the promise is then left unsettled. The encoder
    /// library is loaded before the local media is built, and the media exists before Start is
    /// called.
    /// </summary>
    public void InitializeLocalMediaView(CallArgs callArgs, FM.LiveSwitch.Promise<FM.LiveSwitch.LocalMedia> promise)
    {
        if (callArgs is not null)
        {
            // Context and CallView are cast directly, so they must be an Android Context and a
            // RelativeLayout, or the cast throws.
            LoadEncoder((Context)callArgs.Context);
            var context = (Context)callArgs.Context;
            InitializeLayoutManager(context, (RelativeLayout)callArgs.CallView);
            StartLocalMediaInternal(promise);
        }
    }

    /// <summary>
    /// Initializes the layout manager.
    /// </summary>
    /// <param name="context">The context.</param>
    private void InitializeLayoutManager(Context context, ViewGroup container)
    {
        _layoutManager = new LiveSwitchLayoutManager(container);
        var aecContext = new LiveSwitchAecContext();
        // The send flags are inverted into the base's disable flags, so EnableAudioSend set to
        // false builds media with audio disabled.
        _liveSwitchLocalMedia = new LiveSwitchLocalMedia(context, _liveSwitchContext.EnableH264, !_liveSwitchContext.EnableAudioSend, 
            !_liveSwitchContext.EnableVideoSend, _liveSwitchContext.Simulcast, aecContext);
        var localView = new LiveSwitchView(_liveSwitchLocalMedia.View);
        // Sets the accessibility label for the local preview.
        localView.NativeView.ContentDescription = "LocalView";
        if(_layoutManager is not null)
        {
            _layoutManager.LeftAlignLocalMedia();
            _layoutManager.SetLocalView(localView.NativeView);
        }
    }

    private void StartLocalMediaInternal(FM.LiveSwitch.PromiseBase<FM.LiveSwitch.LocalMedia> promise)
    {
        // On success the caller's promise resolves with null, not with the started media. On
        // failure it is rejected with the same exception.
        _liveSwitchLocalMedia.Start().Then(localMedia =>
        {
            _logger.LogInformation("StartLocalMediaInternal - Started");
            promise.Resolve(null);
        }, ex =>
        {
            _logger.LogInformation($"{nameof(StartLocalMediaInternal)} Exception - {ex.Message}, {ex}");
            promise.Reject(ex);
        });

    }

    private void LoadEncoder(Context context)
    {
        // Only when H.264 is enabled, loads the OpenH264 native library from the app's files
        // directory by joining its absolute path with the platform library name. Java's
        // System.load throws if the file is not there.
        if (_liveSwitchContext.EnableH264)
        {
            var path = context.FilesDir;
            if (path is not null)
            {
                var directoryPath = path.AbsoluteFile.AbsolutePath;
                var library = FM.LiveSwitch.OpenH264.Utility.GetLibraryName();
                Java.Lang.JavaSystem.Load(FM.LiveSwitch.PathUtility.CombinePaths(directoryPath, library));
            }
        }
    }

    public FM.LiveSwitch.Future<FM.LiveSwitch.LocalMedia> StopLocalMedia()
    {
        // Wrapping the call lets an exception thrown while building the stop future surface as a
        // rejected future.
        return FM.LiveSwitch.Promise<FM.LiveSwitch.LocalMedia>.WrapPromise(() => StopLocalMediaInternalAsync());

    }

    /// <summary>
    /// Asynchronously stops the local media of the conference.
    /// </summary>
    /// <returns></returns>
    private FM.LiveSwitch.Future<FM.LiveSwitch.LocalMedia> StopLocalMediaInternalAsync()
    {
        // With no local media, resolves at once with null, so a second stop completes immediately.
        if (_liveSwitchLocalMedia == null)
        {
            return FM.LiveSwitch.Promise<FM.LiveSwitch.LocalMedia>.ResolveNow<FM.LiveSwitch.LocalMedia>(null);
        }

        // On success the layout is cleared before the media is destroyed, and both fields end up
        // null. A failed stop is only logged, by the reject handler and by Fail, and the media and
        // layout stay in place.
        return _liveSwitchLocalMedia.Stop().Then(_ =>
        {
            ClearLayoutManager();
            DestroyLocalMedia();
        }, ex =>
        {
            _logger.LogError("Exception occured while calling LocalMedia.Stop(). Details - {Exception_Message}", ex.Message);
        }).Fail(ex =>
        {
            _logger.LogError("Exception occured while calling LocalMedia.Stop(). Details - {Exception_Message}", ex.Message);
        });
    }

    /// <summary>
    /// Destroys the local media.
    /// </summary>
    private void DestroyLocalMedia()
    {
        if (_liveSwitchLocalMedia != null)
        {
            _liveSwitchLocalMedia.Destroy();
            _liveSwitchLocalMedia = null;
        }
    }
    private void ClearLayoutManager()
    {
        if (_layoutManager != null)
        {
            // Remote views are removed before the local view is unset, and the manager is then
            // dropped.
            _layoutManager.RemoveRemoteViews();
            _layoutManager.UnsetLocalView();
            _layoutManager = null;
        }
    }

    public void ToggleVideo()
    {
        // The connection's LocalVideoMuted and the media's VideoMuted are each flipped only if
        // present, and independently; if they ever differ, they stay opposite. The view's
        // visibility follows the media flag, and the flag is sent as "True" or "False" under the
        // VideoMuted key.
        if (_liveSwitchContext.SfuUpstreamConnection != null)
        {
            var config = _liveSwitchContext.SfuUpstreamConnection.Config;
            // The edited config only takes effect once it is passed back through Update.
            config.LocalVideoMuted = !config.LocalVideoMuted;
            _liveSwitchContext.SfuUpstreamConnection.Update(config);
        }
        if (_liveSwitchLocalMedia != null)
        {
            _liveSwitchLocalMedia.VideoMuted = !_liveSwitchLocalMedia.VideoMuted;
            _logger.LogInformation("Android - Video Muted : {LiveSwitchLocalMedia_VideoMuted}, Local View is Null: {LiveSwitchLocalMedia_View}", _liveSwitchLocalMedia.VideoMuted, _liveSwitchLocalMedia.View == null);
            _layoutManager.ToggleVideoMute(_liveSwitchLocalMedia.View, _liveSwitchLocalMedia.VideoMuted);
            _liveSwitchContext.SendMessage(SignallingKey.VideoMuted, $"{_liveSwitchLocalMedia.VideoMuted}");
        }
    }
    public void ToggleAudio()
    {
        // Same pattern as video, but for audio and without a view change; the flag is sent as
        // "True" or "False" under the AudioMuted key.
        if (_liveSwitchContext.SfuUpstreamConnection != null)
        {
            var config = _liveSwitchContext.SfuUpstreamConnection.Config;
            config.LocalAudioMuted = !config.LocalAudioMuted;
            _liveSwitchContext.SfuUpstreamConnection.Update(config);
        }

        if (_liveSwitchLocalMedia != null)
        {
            _liveSwitchLocalMedia.AudioMuted = !_liveSwitchLocalMedia.AudioMuted;
            _liveSwitchContext.SendMessage(SignallingKey.AudioMuted, $"{_liveSwitchLocalMedia.AudioMuted}");

        }
    }

    public void PauseLocalVideo()
    {
        // Blocks the calling thread until the camera source has stopped.
        PauseLocalVideoAsync().WaitForResult();
    }

    private FM.LiveSwitch.Future<object> PauseLocalVideoAsync()
    {
        // Stops the source only from the Started state. With no media, no source, or any other
        // state, it resolves at once with null.
        if (_liveSwitchLocalMedia != null)
        {
            var videoSource = _liveSwitchLocalMedia.VideoSource;
            if (videoSource != null &&
                videoSource.State == MediaSourceState.Started)
            {
                return videoSource.Stop();
            }
        }
        return FM.LiveSwitch.Promise<object>.ResolveNow<object>(null);

    }

    public void ResumeLocalVideo()
    {
        // Blocks the calling thread until the camera source has started.
        ResumeLocalVideoAsync().WaitForResult();
    }

    private FM.LiveSwitch.Future<object> ResumeLocalVideoAsync()
    {
        if (_liveSwitchLocalMedia != null)
        {
            var videoSource = _liveSwitchLocalMedia.VideoSource;
            // Starts the source only from the Stopped state; any other state resolves at once with
            // null.
            if (videoSource != null &&
                videoSource.State == MediaSourceState.Stopped)
            {
                return videoSource.Start();
            }
        }
        return FM.LiveSwitch.Promise<object>.ResolveNow<object>(null);

    }

    public void CreateMediaUpStreamConnection()
    {
        VideoStream videoStream = null;
        AudioStream audioStream = null;

        // A stream is built only for a track that exists, so a missing media or track passes null
        // for that stream. The new connection replaces the one stored on the context.
        if (_liveSwitchLocalMedia is not null && _liveSwitchLocalMedia.AudioTrack is not null)
        {
            audioStream = new AudioStream(_liveSwitchLocalMedia);
        }

        if (_liveSwitchLocalMedia is not null && _liveSwitchLocalMedia.VideoTrack is not null)
        {
            videoStream = new VideoStream(_liveSwitchLocalMedia);
            // Managed simulcast applies only to video, and only when the context's Simulcast flag
            // is set.
            if (_liveSwitchContext.Simulcast)
            {
                videoStream.SimulcastMode = SimulcastMode.Managed;
            }
        }
        _liveSwitchContext.SfuUpstreamConnection = _liveSwitchContext.Channel.CreateSfuUpstreamConnection(audioStream, videoStream);
    }

    public void AddRemoteMedia(FM.LiveSwitch.ConnectionInfo remoteConnectionInfo)
    {
        VideoStream videoStream = null;
        AudioStream audioStream = null;
        // Each call builds a new remote media with its own AEC context and overwrites
        // _remoteMedia, so RemoveRemoteMedia acts on the latest remote only.
        var aecContext = new LiveSwitchAecContext();
        _remoteMedia = new LiveSwitchRemoteMedia(Android.App.Application.Context, _liveSwitchContext.EnableH264, 
          !_liveSwitchContext.EnableAudioSend, !_liveSwitchContext.EnableVideoSend, aecContext);
        _layoutManager?.AddRemoteView(_remoteMedia.Id, _remoteMedia.View);
        // A receive stream needs both the remote offering the track and the matching local send
        // flag, and it pairs the local media with the remote media. If either is missing, that
        // stream stays null.
        if (remoteConnectionInfo.HasAudio && _liveSwitchContext.EnableAudioSend)
        {
            audioStream = new AudioStream(_liveSwitchLocalMedia, _remoteMedia);
        }
        if (remoteConnectionInfo.HasVideo && _liveSwitchContext.EnableVideoSend)
        {
            videoStream = new VideoStream(_liveSwitchLocalMedia, _remoteMedia);
        }

        // The new downstream connection replaces the one stored on the shared context.
        _liveSwitchContext.SfuDownStreamConnection = _liveSwitchContext.Channel.CreateSfuDownstreamConnection(remoteConnectionInfo, audioStream, videoStream);

    }

    public void RemoveRemoteMedia()
    {
        // When no remote was added, a null id is passed and Destroy is skipped.
        _layoutManager?.RemoveRemoteView(_remoteMedia?.Id);
        _remoteMedia?.Destroy();
    }
}
