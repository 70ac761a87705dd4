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
    SoundScape = 11,
    Unknown = 255,

    // The acoustic zoom commands' names for positions 0 to 10; the remote control sends its zoom
    // step as the position.
    NoIntelliZoom = OmniDirectional1,
    AngleOfConcernInFront = OmniDirectional2,
    AngleOfConcernToTheRight = DirMicStatic1,
    AngleOfConcernToTheRightSide = DirMicStatic2,
    AngleOfConcernBehindRight = DirMicStatic3,
    AngleOfConcernInBack = DirMicStaticAdaptive,
    AngleOfConcernBehindLeft = DirMicAdaptive1,
    AngleOfConcernToTheLeftSide = DirMicAdaptive2,
    AngleOfConcernToTheLeft = DirMicAdaptive3,
    AngleOfConcernAutomatic = NarrowFocus1,
    AngleOfConcernMeasuredByHI = NarrowFocus2,
    Invalid = Unknown,

    // The remote control's zoom steps: Off is 0, On the 360-degree step 1, and Front the middle
    // step 5 it starts from and shows with the DirMicStaticAdaptive image.
    Off = OmniDirectional1,
    On = OmniDirectional2,
    Front = DirMicStaticAdaptive,

    // Other names the callers use for the values above.
    OmniDirectional = OmniDirectional2,
    Enabled = OmniDirectional2,
    NotSupported = OmniDirectional1
}
