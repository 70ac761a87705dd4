/*
 * Builds, in code, a rounded menu tile meant to serve as a control template, so every
 * TemplateBinding resolves against the templated parent's BindingContext. A tap on the tile's grid
 * runs that context's NavigateToDashboardCommand. The left column holds a header label with an
 * icon, a thin separator, and a daily progress view that receives a nested view model. A
 * right-hand image spans all three rows. Styles, colours and sizes are dynamic resources, so they
 * resolve by key at runtime and follow later changes to those resources.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.MAUI.Views.Activity;
using Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;
using Component.Wellbeing.NormeVan.ViewModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

public partial class ControlTemplates :
    global::Microsoft.Maui.Controls.ResourceDictionary
{
    /// <summary>
    /// Returns a fresh tile on each call, so every templated control gets its own element tree and
    /// name scope.
    /// </summary>
    static Border CreateActivityTile()
    {
        var border = new Border();
        // The name scope is attached to the root border so names registered below resolve within
        // this tile only.
        var nameScope = new NameScope();
        NameScope.SetNameScope(border, nameScope);

        border.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseBorderTileStyle");
        border.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.MenuTileHeightRequest");
        border.SetDynamicResource(VisualElement.BackgroundProperty, "Wellbeing.Hearing_MenuTile_PrimaryBackgroundColor");
        border.SetDynamicResource(Border.StrokeProperty, "Wellbeing.Hearing_MenuTile_BorderColor");

        // Star columns split the width in the ratio 55:2:30; on a 348-unit-wide tile that gives
        // 220, 8 and 120. Auto rows take the header's and separator's natural heights, and the
        // third row takes what remains.
        var grid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(55, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(30, GridUnitType.Star))),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            ColumnSpacing = 0,
            RowSpacing = 5
        };

        // The recognizer sits on the grid, which fills the border, so a single tap anywhere over
        // the content triggers the command.
        var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.NavigateToDashboardCommand"));
        grid.GestureRecognizers.Add(tapGesture);

        var headerStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Margin = new Thickness(15, 15, 0, 0)
        };
        Grid.SetRow(headerStack, 0);
        Grid.SetColumn(headerStack, 0);

        var headerLabel = new Label
        {
            AutomationId = "TA-ActivityTileHeader",
            LineBreakMode = LineBreakMode.TailTruncation,
            HorizontalOptions = LayoutOptions.Start
        };
        ((INameScope)nameScope).RegisterName("ActivityTileHeader", headerLabel);
        // Registering the name lets lookups by "ActivityTileHeader" find this label; an existing
        // StyleId is kept rather than overwritten.
        if (headerLabel.StyleId == null)
            headerLabel.StyleId = "ActivityTileHeader";
        headerLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
        headerLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.TileHeader"));
        headerLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Hearing_MenuTile_PrimaryTextColor");
        headerStack.Children.Add(headerLabel);

        // RotationY of 180 mirrors the glyph horizontally.
        var iconLabel = new Label
        {
            Text = "\uE90C",
            Margin = new Thickness(0, 5, 0, 0),
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start,
            RotationY = 180
        };
        iconLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
        iconLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Steps_MenuTile_PrimaryTextColor");
        iconLabel.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.HeaderFontSize");
        headerStack.Children.Add(iconLabel);

        grid.Children.Add(headerStack);

        // A 1-unit-high box drawn only under column 0, indented to line up with the header.
        var separator = new BoxView
        {
            HeightRequest = 1,
            Margin = new Thickness(15, 0, 0, 0)
        };
        Grid.SetRow(separator, 1);
        Grid.SetColumn(separator, 0);
        separator.SetDynamicResource(BoxView.ColorProperty, "Wellbeing.Hearing_MenuTile_PrimaryTextColor");
        grid.Children.Add(separator);

        var dailyProgressView = new ActivityDailyProgressView
        {
            Margin = new Thickness(15, 0, 0, 0)
        };
        Grid.SetRow(dailyProgressView, 2);
        Grid.SetColumn(dailyProgressView, 0);
        // Spanning columns 0 and 1 gives the progress view 57/87 of the width.
        Grid.SetColumnSpan(dailyProgressView, 2);
        // Replaces the child's BindingContext with the nested view model, so the child's own
        // bindings resolve against that object.
        dailyProgressView.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("BindingContext.DailyProgressViewModel"));
        grid.Children.Add(dailyProgressView);

        var imageView = new ContentView();
        Grid.SetRow(imageView, 0);
        Grid.SetColumn(imageView, 2);
        Grid.SetRowSpan(imageView, 3);
        // The image content comes from a control template looked up by resource key; it spans all
        // three rows of the right column.
        imageView.SetDynamicResource(TemplatedView.ControlTemplateProperty, "Wellbeing.MainMenuHearingImage");
        grid.Children.Add(imageView);

        border.Content = grid;
        return border;
    }
}
