namespace Component.RemoteControl.MAUI.Views.CustomControls;

/// <summary>
/// The entry that edits a program name in the program list; its platform handler hides the
/// selection and paste menus.
/// </summary>
public class ProgramListEntry : Entry
{
}
