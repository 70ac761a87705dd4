/*
 * Builds, in code, the control template for one row of the program listing: a three-column grid
 * holding an icon, the editable program name and a selection mark. Each label binds through the
 * templated parent to its Parent's BindingContext, reading Icon, UserDefinedProgramName and
 * IsSelected. A shared data trigger recolors every label while IsSelected is true. Styles are
 * looked up in page resources before application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView : ContentPage
{
    #region Templates

    // Row of a program entry: icon, program name and selection mark
    ControlTemplate CreateProgramItemTemplate() => new(LoadProgramItemTemplate);

    /// <summary>
    /// Runs each time the template is applied, so each row gets its own grid, labels and name
    /// scope.
    /// </summary>
    object LoadProgramItemTemplate()
    {
        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            }
        };

        // The name scope lets the name label be found by its registered name inside this row's
        // grid.
        INameScope nameScope = new NameScope();
        NameScope.SetNameScope(grid, nameScope);

        var iconLabel = new Label
        {
            Margin = new Thickness(24, 0, 0, 0),
            Style = FindStyle("RC_LargeFontIconStyle"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start,
            AutomationId = "TA-ProgramImage"
        };
        iconLabel.SetBinding(Label.TextProperty, TemplatedBinding("Parent.BindingContext.Icon"));
        iconLabel.SetDynamicResource(Label.TextColorProperty, "ProgramIconColor");
        // The trigger is added after the dynamic color. It overrides that color with the app color
        // while the row is selected, and the resource color returns when the row is deselected.
        iconLabel.Triggers.Add(CreateSelectedTrigger());
        grid.Add(iconLabel, 0);

        var nameLabel = new Label
        {
            StyleId = "ViewTemplateLabel",
            FontSize = 20,
            LineBreakMode = LineBreakMode.TailTruncation,
            Margin = new Thickness(20, 0, 8, 0),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Fill,
            AutomationId = "TA-ProgramName"
        };
        nameScope.RegisterName("ViewTemplateLabel", nameLabel);
        // Two-way, so text written to the label flows back to UserDefinedProgramName on the row's
        // data.
        nameLabel.SetBinding(Label.TextProperty, TemplatedBinding("Parent.BindingContext.UserDefinedProgramName", BindingMode.TwoWay));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        nameLabel.Triggers.Add(CreateSelectedTrigger());
        grid.Add(nameLabel, 1);

        var selectedLabel = new Label
        {
            Text = "\uE91B",
            Style = FindStyle("RC_LargeFontIconStyle"),
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 24, 0),
            AutomationId = "TA-SelectedProgramImage"
        };
        // The mark is shown only while IsSelected is true.
        selectedLabel.SetBinding(VisualElement.IsVisibleProperty, TemplatedBinding("Parent.BindingContext.IsSelected"));
        selectedLabel.Triggers.Add(CreateSelectedTrigger());
        grid.Add(selectedLabel, 2);

        return grid;
    }

    #endregion

    #region Marginal Functions

    /// <summary>
    /// Every template binding uses the templated parent as its source, so each path starts from the
    /// control the template is applied to.
    /// </summary>
    static Binding TemplatedBinding(string path, BindingMode mode = BindingMode.Default) =>
        new(path, mode, source: RelativeBindingSource.TemplatedParent);

    // Highlights the label with the app color while its program is selected
    static DataTrigger CreateSelectedTrigger() => new(typeof(Label))
    {
        Binding = TemplatedBinding("Parent.BindingContext.IsSelected"),
        Value = "True",
        Setters =
        {
            new Setter
            {
                Property = Label.TextColorProperty,
                Value = new DynamicResource("PrimaryAppColor")
            }
        }
    };

    Style? FindStyle(string key)
    {
        // Page resources win over application resources. A key found here that holds something
        // other than a Style yields null, without checking the application.
        if (Resources.TryGetValue(key, out var value))
        {
            return value as Style;
        }

        // With no current application or no matching key, the label gets a null style.
        return Application.Current is not null && Application.Current.Resources.TryGetValue(key, out value)
            ? value as Style
            : null;
    }

    #endregion
}
