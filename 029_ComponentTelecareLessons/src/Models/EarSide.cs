/*
 * Ear side stored on each HearingProductDataRaw record, including Both, None and Unknown.
 */
namespace Component.Telecare.Lessons.Models;

public enum EarSide
{
    Left,
    Right,
    Both,
    None,
    Unknown
}
