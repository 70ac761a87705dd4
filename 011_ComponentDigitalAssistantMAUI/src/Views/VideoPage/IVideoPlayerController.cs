/*
 * Holds a video player's settable Status, one of three VideoStatus values, and its Duration.
 */
using System;

namespace Component.DigitalAssistant.MAUI.Views.VideoPage;
public interface IVideoPlayerController
{
    public VideoStatus Status { get; set; }
    public TimeSpan Duration { get; set; }
}

public enum VideoStatus
{
    NotReady,
    Playing,
    Paused
}
