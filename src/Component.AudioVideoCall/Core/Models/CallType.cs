/*
 * Tells whether a call is audio-only or also carries video.
 */
namespace Component.AudioVideoCall.Core.Models
{
    public enum CallType
    {
        Audio,
        Video
    }
}
