// Stand-in for Android.Widget.EditText (Android host API): an editable text with its cursor and the callbacks of
// its selection and insertion menus (no menu is shown here).
namespace Android.Widget
{
    public class EditText : Android.Views.View
    {
        public string Text { get; set; } = string.Empty;

        public Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;

        public int SelectionStart { get; private set; }

        public Android.Views.ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }

        public Android.Views.ActionMode.ICallback CustomInsertionActionModeCallback { get; set; }

        public void SetSelection(int index) => SelectionStart = index;
    }
}
