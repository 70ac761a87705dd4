using System.Windows.Input;

namespace Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

/// <summary>
/// A settings entry that shows a clear button while editing and runs its command when it loses the focus.
/// </summary>
public class EntryWithClearText : TransparentEntry
{
    public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(EntryWithClearText));

    public EntryWithClearText()
    {
        ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
        Unfocused += (_, _) => UnfocusedCommand?.Execute(Text);
    }

    public ICommand UnfocusedCommand
    {
        get => (ICommand)GetValue(UnfocusedCommandProperty);
        set => SetValue(UnfocusedCommandProperty, value);
    }
}
