namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// NotSelected is zero, so a default-initialised value reads as not selected.
/// </summary>
public enum SelectionStatus
{
    NotSelected = 0,
    Selected = 1
}
