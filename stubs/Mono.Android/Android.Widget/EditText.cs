// Stand-in for Android.Widget.EditText (Android host API): an editable text with its cursor and the callbacks of
// its selection and insertion menus (no menu is shown here).
namespace Android.Widget
{
    public class EditText : Android.Views.View
    {
        public string Text { get; set; } = string.Empty;

        public Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;

        public Android.Views.ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }

        public Android.Views.ActionMode.ICallback CustomInsertionActionModeCallback { get; set; }

        // The cursor is drawn on a screen, which is not here.
        public void SetSelection(int index)
        {
        }
    }
}
