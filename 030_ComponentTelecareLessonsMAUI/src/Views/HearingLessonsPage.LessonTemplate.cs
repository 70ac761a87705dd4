/*
 * Builds the row shown for each lesson: a two-by-two grid with the description on top, the
 * category title below, and a status icon spanning both rows on the right, followed by a thin
 * separator. The whole row is tappable and hands its lesson item to the list view's
 * HearingLessonTappedCommand. The icon switches to the done image in the success colour while the
 * item's IsRated is true.
 */
using Component.Telecare.Lessons.MAUI.Controls;

namespace Component.Telecare.Lessons.MAUI.Views;

/// <summary>
/// The row of one lesson in the lesson list, which InitializeComponent names but does not hold: its
/// description and category, and a done or default icon; a tap opens the lesson.
/// </summary>
public partial class HearingLessonsPage
{
    /// <summary>
    /// Creates fresh views on every call, so each row gets its own gesture, trigger and bindings.
    /// </summary>
    private object LoadDataTemplate()
    {
        var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        // The command comes from the list view's BindingContext, because the row's own context is
        // the lesson item.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.HearingLessonTappedCommand", source: HearingLessonsListView));
        // The "." path passes the lesson item itself as the command parameter.
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

        var description = new Label { FontSize = 22 };
        description.SetBinding(Label.TextProperty, "Description");
        description.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsItemsDescriptionColor");

        var category = new Label { FontSize = 15 };
        category.SetBinding(Label.TextProperty, "LessonCategory.Title");
        category.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsItemsDescriptionInfoColor");
        // The description stays in row 0, column 0 by default; the category goes to row 1.
        Grid.SetRow(category, 1);

        // Starts with the default icon. The trigger's setters swap in the done image and tint only
        // while IsRated equals true, and restore the defaults when it turns false.
        var status = new TintImage { Aspect = Aspect.AspectFit, WidthRequest = 45, Source = "ico_hearinglessons_default.png" };
        var rated = new DataTrigger(typeof(TintImage)) { Binding = new Binding("IsRated"), Value = true };
        rated.Setters.Add(new Setter { Property = Image.SourceProperty, Value = "ico_hearinglessons_done.png" });
        rated.Setters.Add(new Setter { Property = TintImage.TintColorProperty, Value = new Microsoft.Maui.Controls.Internals.DynamicResource("Lessons.HearingLessonsStatusSuccessColor") });
        status.Triggers.Add(rated);
        Grid.SetColumn(status, 1);
        Grid.SetRowSpan(status, 2);

        // Star sizes split the width 8:2 and the height 7:3. On a content area 300 units wide, the
        // text gets 240 and the icon 60.
        var row = new Grid
        {
            Margin = new Thickness(20, 0),
            Padding = new Thickness(10),
            RowSpacing = 10,
            ColumnDefinitions = { new ColumnDefinition(new GridLength(8, GridUnitType.Star)), new ColumnDefinition(new GridLength(2, GridUnitType.Star)) },
            RowDefinitions = { new RowDefinition(new GridLength(7, GridUnitType.Star)), new RowDefinition(new GridLength(3, GridUnitType.Star)) },
            Children = { description, category, status }
        };

        var separator = new BoxView { Margin = new Thickness(0, 10, 0, 0), HeightRequest = 0.5 };
        separator.SetDynamicResource(BoxView.ColorProperty, "Lessons.HearingLessonsItemsSeparatorColor");

        var item = new StackLayout { Children = { row, separator } };
        // The tap sits on the outer stack, so a tap on the separator also opens the lesson.
        item.GestureRecognizers.Add(tap);
        return item;
    }
}
