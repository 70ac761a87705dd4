namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// This parameter defines which system sound is supported by the hearing instrument to play.
/// </summary>
public enum PlayableSystemSound
{
    /// <summary>
    /// Values have gaps (12, 14, 15 and 17 to 19 are unused), so never derive a value by counting
    /// members.
    /// </summary>
    Hp1Change = 0,
    Hp2Change = 1,
    Hp3Change = 2,
    Hp4Change = 3,
    Hp5Change = 4,
    Hp6Change = 5,
    VcScIncrease = 6,
    VcScDecrease = 7,
    VcUpLimit = 8,
    VcDownLimit = 9,
    VcDownDefault = 10,
    RfOn = 11,
    StartUp = 13,
    RfAvail = 16,
    SelfTestFail = 20,
    PowerOn = 21,
    PowerOff = 22,
    LowBatHiPriority = 23,
    LowBatLoPriority = 24,
}
