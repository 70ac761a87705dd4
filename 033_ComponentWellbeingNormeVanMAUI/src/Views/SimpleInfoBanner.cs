/*
 * Builds the banner's labels in code and binds them to its own Title, Description and
 * CloseInfoBannerCommand properties. The close mark shows only while a command is set, and tapping
 * it runs that command. All three labels follow the theme's secondary text colour. A two-column
 * grid puts the close mark beside the title and lets the description span both columns below.
 */
using System.Windows.Input;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

/// <summary>
/// A banner with a title and a description; with a close command it shows a close mark that runs it.
/// </summary>
public class SimpleInfoBanner : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SimpleInfoBanner));

    public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(SimpleInfoBanner));

    public static readonly BindableProperty CloseInfoBannerCommandProperty = BindableProperty.Create(nameof(CloseInfoBannerCommand), typeof(ICommand), typeof(SimpleInfoBanner));

    public SimpleInfoBanner()
    {
        var title = new Label { FontAttributes = FontAttributes.Bold };
        // With source: this, the label follows the banner's own property rather than the
        // BindingContext the banner inherits.
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        var description = new Label();
        description.SetBinding(Label.TextProperty, new Binding(nameof(Description), source: this));
        var close = new Label { Text = "\u2715", HorizontalOptions = LayoutOptions.End };
        // IsNotNullConverter turns the command into true or false, so clearing the command hides
        // the mark.
        close.SetBinding(IsVisibleProperty, new Binding(nameof(CloseInfoBannerCommand), source: this, converter: new IsNotNullConverter()));
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(CloseInfoBannerCommand), source: this));
        close.GestureRecognizers.Add(tap);
        foreach (var label in new[] { title, description, close })
        {
            // Set as a dynamic resource, so the colour follows a replaced theme resource without
            // rebuilding the banner.
            label.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Global_SecondaryTextColor");
        }

        var grid = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }, RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) } };
        grid.Add(title, 0, 0);
        grid.Add(close, 1, 0);
        grid.Add(description, 0, 1);
        Grid.SetColumnSpan(description, 2);
        Content = grid;
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public ICommand CloseInfoBannerCommand
    {
        get => (ICommand)GetValue(CloseInfoBannerCommandProperty);
        set => SetValue(CloseInfoBannerCommandProperty, value);
    }

    private sealed class IsNotNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value != null;

        /// <summary>
        /// Never reached, because the visibility binding flows only from the command to the label.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }
}
