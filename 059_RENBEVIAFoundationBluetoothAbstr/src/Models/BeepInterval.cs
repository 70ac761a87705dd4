namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Beep interval.
/// </summary>
public enum BeepInterval
{
    /// <summary>
    /// Unknown value.
    /// </summary>
    Unknown = 255,

    /// <summary>
    /// 1 minute.
    /// </summary>
    Minutes1 = 0,

    /// <summary>
    /// 3 minutes.
    /// </summary>
    Minutes3 = 1,

    /// <summary>
    /// 5 minutes.
    /// </summary>
    Minutes5 = 2,

    /// <summary>
    /// 7 minutes.
    /// </summary>
    Minutes7 = 3
}
