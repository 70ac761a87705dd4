/*
 * Names four playback states: loading, playing, paused and failed.
 */
namespace Component.DigitalAssistant.Models;

public enum MediaStatus
{
    Loading,
    Playing,
    Paused,
    Failed
}
