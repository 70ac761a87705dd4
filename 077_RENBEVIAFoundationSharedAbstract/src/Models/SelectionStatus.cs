namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// NotSelected is zero, so a default-initialised value reads as not selected.
/// </summary>
public enum SelectionStatus
{
    NotSelected = 0,
    Selected = 1,

    // Other names the callers use for the values above.
    Disconnected = NotSelected,
    Connected = Selected,
    Unselected = NotSelected
}
