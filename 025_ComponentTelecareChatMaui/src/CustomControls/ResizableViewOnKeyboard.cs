namespace Component.Telecare.Chat.Maui.CustomControls;

/// <summary>
/// The grid of the chat input; on Android the window itself resizes above the keyboard, so the grid
/// lays out as any grid.
/// </summary>
public class ResizableViewOnKeyboard : Grid
{
}
