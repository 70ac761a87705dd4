namespace Component.DigitalAssistant.MAUI.Views.VideoPage;

/// <summary>
/// A video view; the platform handler plays the source and reports status, duration and position
/// back, and listens for play, pause and stop requests.
/// </summary>
public class VideoPlayer : View, IVideoPlayerController
{
    public static readonly BindableProperty SourceProperty =
        BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoPlayer));

    public static readonly BindableProperty AutoPlayProperty =
        BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(VideoPlayer), true);

    public static readonly BindableProperty AreTransportControlsEnabledProperty =
        BindableProperty.Create(nameof(AreTransportControlsEnabled), typeof(bool), typeof(VideoPlayer), true);

    public static readonly BindableProperty PositionProperty =
        BindableProperty.Create(nameof(Position), typeof(TimeSpan), typeof(VideoPlayer), TimeSpan.Zero);

    public event EventHandler UpdateStatus;
    public event EventHandler PlayRequested;
    public event EventHandler PauseRequested;
    public event EventHandler StopRequested;

    public string Source { get => (string)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public bool AutoPlay { get => (bool)GetValue(AutoPlayProperty); set => SetValue(AutoPlayProperty, value); }
    public bool AreTransportControlsEnabled { get => (bool)GetValue(AreTransportControlsEnabledProperty); set => SetValue(AreTransportControlsEnabledProperty, value); }
    public TimeSpan Position { get => (TimeSpan)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
    public VideoStatus Status { get; set; }
    public TimeSpan Duration { get; set; }

    public void Play() => PlayRequested?.Invoke(this, EventArgs.Empty);
    public void Pause() => PauseRequested?.Invoke(this, EventArgs.Empty);
    public void Stop() => StopRequested?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// While a handler is attached, it is asked ten times a second to report the status.
    /// </summary>
    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();
        if (Handler != null)
        {
            Dispatcher.StartTimer(TimeSpan.FromMilliseconds(100), () =>
            {
                UpdateStatus?.Invoke(this, EventArgs.Empty);
                return Handler != null;
            });
        }
    }
}
