/*
 * Renders a VideoPlayer on Android as a black FrameLayout with a VideoView and a centred
 * indeterminate spinner. ConnectHandler applies the transport-control setting and the source, then
 * routes the virtual view's play, pause, stop and status requests to the VideoView. The
 * VideoView's Prepared event marks the video ready, publishes its duration and starts buffering
 * tracking through Info, which toggles the spinner. Mapper reapplies the source, the controls and
 * the position when those properties change, and DisconnectHandler removes the subscriptions.
 */
extern alias android;
using System;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Widget;
using Microsoft.Maui;
using android::Microsoft.Maui.Handlers;
using Component.DigitalAssistant.MAUI.Views.VideoPage;
using Microsoft.Maui.Platform;
using GravityFlags = Android.Views.GravityFlags;
using ViewGroup = Android.Views.ViewGroup;
using ViewStates = Android.Views.ViewStates;

namespace DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;

public class VideoPlayerHandler : ViewHandler<VideoPlayer, FrameLayout>
{
    private ProgressBar? _progressBar;
    private VideoView? _videoView;
    private MediaController? _mediaController;
    /// <summary>
    /// Set by Prepared and cleared by SetSource. OnUpdateStatus reports NotReady while it is false.
    /// </summary>
    private bool _isPrepared;
    private FrameLayout? _platformView;

    public VideoPlayerHandler():base(Mapper)
    {
        
    }
    
    protected override FrameLayout CreatePlatformView()
    {
        FrameLayout.LayoutParams layoutParameters = new(ViewGroup.LayoutParams.MatchParent,
            ViewGroup.LayoutParams.MatchParent)
        {
            LeftMargin = 0,
            TopMargin = 0,
            RightMargin = 0,
            BottomMargin = 0
        };

        _platformView = new FrameLayout(Context)
        {
            LayoutParameters = layoutParameters
        };

        _platformView.SetBackgroundColor(Color.Black);

        _progressBar = new ProgressBar(Context)
        {
            Indeterminate = true,
            Visibility = ViewStates.Visible
        };

        FrameLayout.LayoutParams progressLayoutParams = new(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
        {
            Gravity = GravityFlags.Center,
            LeftMargin = 0,
            TopMargin = 0,
            RightMargin = 0,
            BottomMargin = 0
        };

        _progressBar.LayoutParameters = progressLayoutParams;
        _progressBar.SetPadding(0, 0, 0, 0);

        FrameLayout.LayoutParams videoViewLayoutParams = new(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
        {
            Gravity = GravityFlags.Center,
            LeftMargin = 0,
            TopMargin = 0,
            RightMargin = 0,
            BottomMargin = 0
        };

        _videoView = new VideoView(Context)
        {
            LayoutParameters = videoViewLayoutParams
        };
        _videoView.SetPadding(0,0,0,0);
        // The progress bar is added after the video view so that FrameLayout draws it on top.
        _platformView.AddView(_videoView);
        _platformView.AddView(_progressBar);
        
        // Info is subscribed only inside this Prepared handler, so buffering updates start after
        // the first preparation.
        _videoView.Prepared += OnVideoViewPrepared;

        return _platformView;
    }

    protected override void ConnectHandler(FrameLayout platformView)
    {
        base.ConnectHandler(platformView);
        
        SetAreTransportControlsEnabled();
        SetSource();

        // Subscribe handlers to events
        VirtualView.UpdateStatus += OnUpdateStatus;
        VirtualView.PlayRequested += OnPlayRequested;
        VirtualView.PauseRequested += OnPauseRequested;
        VirtualView.StopRequested += OnStopRequested;
    }

    protected override void DisconnectHandler(FrameLayout platformView)
    {
        base.DisconnectHandler(platformView);
        
        VirtualView.UpdateStatus -= OnUpdateStatus;
        VirtualView.PlayRequested -= OnPlayRequested;
        VirtualView.PauseRequested -= OnPauseRequested;
        VirtualView.StopRequested -= OnStopRequested;
        
        if (platformView != null && _videoView != null)
        {
            _videoView.Prepared -= OnVideoViewPrepared;
            _videoView.Info -= OnInfoListener;
        }

        if (VirtualView != null)
        {
            VirtualView.UpdateStatus -= OnUpdateStatus;
        }
    }

    /// <summary>
    /// Shows the spinner and disables the media controller while the player buffers, and reverses
    /// both when buffering ends. Other info codes are ignored.
    /// </summary>
    private void OnInfoListener(object? sender, MediaPlayer.InfoEventArgs e)
    {
        // API video level 17 value is 701
        // API video level 26 value is 'MEDIA_INFO_BUFFERING_START'
        if (e.What == MediaInfo.BufferingStart)
        {
            _progressBar.Visibility = ViewStates.Visible;

            if (_mediaController != null)
            {
                _mediaController.Enabled = false;
            }
        }
        else

        // API video level 17 value is 702
        // API video level 26 value is 'MEDIA_INFO_BUFFERING_END'
        if (e.What == MediaInfo.BufferingEnd)
        {
            _progressBar.Visibility = ViewStates.Gone;
            
            if (_mediaController != null)
            {
                _mediaController.Enabled = true;
            }
        }
    }

    /// <summary>
    /// The duration arrives in milliseconds, so 90500 becomes 1 minute 30.5 seconds.
    /// </summary>
    private void OnVideoViewPrepared(object sender, EventArgs args)
    {
        _isPrepared = true;
        _progressBar.Visibility = ViewStates.Gone;
        _videoView.Info += OnInfoListener;
        ((IVideoPlayerController)VirtualView).Duration = TimeSpan.FromMilliseconds(_videoView.Duration);
    }

    /// <summary>
    /// Each enable builds and attaches a new MediaController. Disabling detaches the controller
    /// from both the view and the player and drops it.
    /// </summary>
    private void SetAreTransportControlsEnabled()
    {
        if (VirtualView.AreTransportControlsEnabled)
        {
            _mediaController = new MediaController(Context);
            _mediaController.SetMediaPlayer(_videoView);
            _videoView.SetMediaController(_mediaController);

            _mediaController.LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent);
        }
        else
        {
            _videoView.SetMediaController(null);

            if (_mediaController != null)
            {
                _mediaController.SetMediaPlayer(null);
                _mediaController = null;
            }
        }
    }

    /// <summary>
    /// Only an absolute URI is loaded. A null or relative Source leaves the current video in place
    /// and skips autoplay, while _isPrepared stays false until a Prepared event.
    /// </summary>
    private void SetSource()
    {
        _isPrepared = false;

        bool hasSetSource = false;
        if (Uri.TryCreate(VirtualView?.Source, UriKind.Absolute, out Uri? result))
        {
            _videoView.SetVideoURI(global::Android.Net.Uri.Parse(result.AbsoluteUri));
            hasSetSource = true;
        }

        if (hasSetSource && VirtualView.AutoPlay)
        {
            _videoView.Start();
        }
    }

    /// <summary>
    /// Status is NotReady before preparation and otherwise Playing or Paused from IsPlaying. The
    /// current position is written back with SetValueFromRenderer.
    /// </summary>
    private void OnUpdateStatus(object sender, EventArgs args)
    {
        var status = VideoStatus.NotReady;

        if (_isPrepared)
        {
            status = _videoView.IsPlaying ? VideoStatus.Playing : VideoStatus.Paused;
        }

        ((IVideoPlayerController)VirtualView).Status = status;
        var currentPos = TimeSpan.FromMilliseconds(_videoView.CurrentPosition);
        ((Microsoft.Maui.Controls.IElementController)VirtualView).SetValueFromRenderer(VideoPlayer.PositionProperty, currentPos);
    }

    private void OnPlayRequested(object sender, EventArgs args)
    {
        _videoView.Start();
    }

    private void OnPauseRequested(object sender, EventArgs args)
    {
        _videoView.Pause();
    }

    private void OnStopRequested(object sender, EventArgs args)
    {
        _videoView.StopPlayback();
    }

    // MAPPERS =====================================================

    public static IPropertyMapper<VideoPlayer, VideoPlayerHandler> Mapper = new PropertyMapper<VideoPlayer, VideoPlayerHandler>(ViewMapper)
    {
        [nameof(VideoPlayer.AreTransportControlsEnabled)] = MapAreTransportControlsEnabled,
        [nameof(VideoPlayer.Source)] = MapSource,
        [nameof(VideoPlayer.Position)] = MapPosition
    };

    /// <summary>
    /// Seeks only when the requested position differs from playback by more than 1000 ms. At 5200
    /// ms, a Position of 5800 (difference 600) is ignored, while 7000 (difference 1800) seeks.
    /// Positions written back by OnUpdateStatus come from this same view, so they stay inside the
    /// window.
    /// </summary>
    private static void MapPosition(VideoPlayerHandler renderer, VideoPlayer player)
    {
        if (Math.Abs(renderer._videoView.CurrentPosition - player.Position.TotalMilliseconds) > 1000)
        {
            renderer._videoView.SeekTo((int)player.Position.TotalMilliseconds);
        }
    }

    private static void MapSource(VideoPlayerHandler renderer, VideoPlayer player)
    {
        renderer.SetSource();
    }

    private static void MapAreTransportControlsEnabled(VideoPlayerHandler renderer, VideoPlayer player)
    {
        renderer.SetAreTransportControlsEnabled();
    }
}
