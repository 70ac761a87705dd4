/*
 * Holds one debug menu entry: a title, a risk flag and an async action that opens it. The
 * two-argument factory always sets the flag to false. The null! initialisers only silence
 * nullability warnings, so a default-constructed item has no action until one is assigned.
 */
namespace DRALADEX.Core.DebugPages.Models;

public class DebugViewItem
{
    public bool IsRiskRelevant { get; set; }

    public Func<Task> Open { get; set; } = null!;

    public string Title { get; set; } = null!;

    public static DebugViewItem From(string title, Func<Task> openAsync)
    {
        return From(title, isRiskRelevant: false, openAsync);
    }

    public static DebugViewItem From(string title, bool isRiskRelevant, Func<Task> openAsync)
    {
        return new DebugViewItem
        {
            Title = title,
            IsRiskRelevant = isRiskRelevant,
            Open = openAsync
        };
    }
}
