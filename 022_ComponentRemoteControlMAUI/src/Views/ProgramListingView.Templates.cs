/*
 * Supplies the program list's row builders. The display row is the page's LoadProgramItemTemplate
 * result as it stands. The edit row takes that same grid, drops its second and third children, and
 * puts a name entry and a revert mark into the freed columns. Each loader reaches the page only
 * through root. The entry and the revert mark talk to the row's item through Parent.BindingContext
 * paths, while the revert command comes from the page's own BindingContext.
 */
using Component.RemoteControl.MAUI.TriggerActions;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Microsoft.Maui.Controls.Internals;

namespace Component.RemoteControl.MAUI.Views;

/// <summary>
/// What the page's generated InitializeComponent (ProgramListingView.xaml.sg.cs) builds on: the
/// named elements and the loaders of its three templates. The edit row is the one that
/// ProgramListingView.xaml describes.
/// </summary>
public partial class ProgramListingView
{
    private ProgramListingView ProgramPage;
    private ToolbarItem EditToolbar;
    private ToolbarItem SaveToolbar;
    private Switch ToolbarHelper;
    private CollectionView ProgramListView;

    /// <summary>
    /// Shared state of every row loader. LoadDataTemplate uses root for LoadProgramItemTemplate,
    /// FindStyle and as a binding source, so root must be set before LoadDataTemplate runs, or the
    /// call throws NullReferenceException.
    /// </summary>
    private abstract class TemplateLoader
    {
        internal INameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70, _scope71, _scope72;
        internal object[] parentValues;
        internal ProgramListingView root;
    }

    private sealed partial class ProgramItemTemplate : TemplateLoader
    {
    }

    // Row that shows a program: icon, name and check mark (ProgramListingView.ProgramRow.xaml.cs).
    private sealed class LabelViewTemplate : TemplateLoader
    {
        /// <summary>
        /// Returns the page's program row unchanged.
        /// </summary>
        internal object LoadDataTemplate() => root.LoadProgramItemTemplate();
    }

    // Row that edits a program name, with a revert mark while the entry has focus.
    private sealed class EntryViewTemplate : TemplateLoader
    {
        /// <summary>
        /// Reuses the display row's grid, so both rows keep the same columns and the first child
        /// stays as built.
        /// </summary>
        internal object LoadDataTemplate()
        {
            // The cast throws InvalidCastException if the page's row root is not a Grid.
            var grid = (Grid)root.LoadProgramItemTemplate();
            // Index 2 goes before index 1: removing index 1 first would shift the old third child
            // down to index 1, and Children[2] would then point at nothing or at the wrong view.
            grid.Remove(grid.Children[2]);
            grid.Remove(grid.Children[1]);

            // The entry caps input at 256 characters and fills column 1, left of the revert mark.
            var entry = new ProgramListEntry
            {
                FontSize = 20,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(20, 0, 8, 0),
                MaxLength = 256,
                AutomationId = "TA-UserProgramName"
            };
            // The path goes through Parent.BindingContext, so the edited text lands in the row
            // item's EditableProgramName.
            entry.SetBinding(Entry.TextProperty, TemplatedBinding("Parent.BindingContext.EditableProgramName"));
            entry.SetDynamicResource(Entry.TextColorProperty, "PrimaryContentColor");
            // While the row item's ShouldFocusProgram matches "True", the entry takes focus. It
            // loses focus once the value stops matching.
            var focusTrigger = new DataTrigger(typeof(Entry)) { Binding = TemplatedBinding("Parent.BindingContext.ShouldFocusProgram"), Value = "True" };
            focusTrigger.EnterActions.Add(new FocusTriggerAction());
            focusTrigger.ExitActions.Add(new UnFocusTriggerAction());
            entry.Triggers.Add(focusTrigger);
            // Selected rows show the name in PrimaryAppColor. The setter holds a dynamic resource,
            // so the colour follows resource changes.
            var selectedTrigger = new DataTrigger(typeof(Entry)) { Binding = TemplatedBinding("Parent.BindingContext.IsSelected"), Value = "True" };
            selectedTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = new DynamicResource("PrimaryAppColor") });
            entry.Triggers.Add(selectedTrigger);
            grid.Add(entry, 1);

            var revertLabel = new Label
            {
                Text = Constants.FontIcons.Revert,
                Style = root.FindStyle("RC_BaseFontIconStyle"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                AutomationId = "TA-SelectedProgramImage"
            };
            revertLabel.SetDynamicResource(Label.TextColorProperty, "ProgramIconColor");
            revertLabel.Triggers.Add(CreateSelectedTrigger());
            var revertFrame = new Frame { HasShadow = false, Padding = new Thickness(0, 0, 24, 0), BackgroundColor = Colors.Transparent, Content = revertLabel };
            // Bound straight to the entry's IsFocused, so the revert mark shows only while the
            // entry has focus.
            revertFrame.SetBinding(IsVisibleProperty, new Binding(nameof(Entry.IsFocused), source: entry));
            var revertTap = new TapGestureRecognizer();
            // The command is read from the page's BindingContext, and the parameter is the row
            // item, so one command serves every row and learns which program to revert.
            revertTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RevertProgramNameCommand", source: root));
            revertTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, TemplatedBinding("Parent.BindingContext"));
            revertFrame.GestureRecognizers.Add(revertTap);
            // Columns 1 and 2 are the ones the two removals above left empty.
            grid.Add(revertFrame, 2);

            return grid;
        }
    }
}
