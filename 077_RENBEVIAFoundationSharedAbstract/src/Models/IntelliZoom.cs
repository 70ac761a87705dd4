namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Values 0 to 10 are contiguous, and Unknown is 255.
/// </summary>
public enum IntelliZoom
{
    OmniDirectional1 = 0,
    OmniDirectional2 = 1,
    DirMicStatic1 = 2,
    DirMicStatic2 = 3,
    DirMicStatic3 = 4,
    DirMicStaticAdaptive = 5,
    DirMicAdaptive1 = 6,
    DirMicAdaptive2 = 7,
    DirMicAdaptive3 = 8,
    NarrowFocus1 = 9,
    NarrowFocus2 = 10,
    Unknown = 255
}
