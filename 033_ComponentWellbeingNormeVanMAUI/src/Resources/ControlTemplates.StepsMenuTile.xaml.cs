/*
 * Builds, in code, a bordered menu tile with a header label and icon, a separator line, a daily
 * progress view and an image area on the right. Its text, command and progress data come from
 * bindings to the BindingContext of the templated parent. The tile therefore only fills in when it
 * sits inside a control template whose parent's context has those properties. Styles, colours and
 * sizes are dynamic resources, so they follow resource changes at runtime. A tap anywhere on the
 * grid runs the parent's navigation command.
 */
using Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;
using Component.Wellbeing.NormeVan.ViewModel;
using System.Diagnostics.CodeAnalysis;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : ResourceDictionary
    {
        // The constructor stands in ControlTemplates.Constructor.xaml.cs.

        internal static Border CreateStepsMenuTile()
        {
            var tile = new Border();
            // Dynamic resources are looked up by key at runtime and re-applied when the dictionary
            // entry changes. A missing key leaves the property at its default.
            tile.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseBorderTileStyle");
            tile.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.MenuTileHeightRequest");
            tile.SetDynamicResource(VisualElement.BackgroundProperty, "Wellbeing.Steps_MenuTile_PrimaryBackgroundColor");
            tile.SetDynamicResource(Border.StrokeProperty, "Wellbeing.Steps_MenuTile_BorderColor");

            // Star columns split the width 55:2:30, so a 348-unit grid gives 220, 8 and 120. Rows
            // 0 and 1 size to content, and row 2 takes what is left.
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Star)
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(55, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(30, GridUnitType.Star))
                },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                RowSpacing = 5
            };

            // The recognizer sits on the grid rather than on a child, so a tap on any part of the
            // tile triggers it.
            var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            tap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.NavigateToDashboardCommand", source: RelativeBindingSource.TemplatedParent));
            grid.GestureRecognizers.Add(tap);

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(15, 15, 0, 0)
            };
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 0);

            var headerLabel = new Label
            {
                AutomationId = "TA-ActivityTileHeader",
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.Start
            };
            headerLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
            headerLabel.SetBinding(Label.TextProperty,
                new Binding("BindingContext.TileHeader", source: RelativeBindingSource.TemplatedParent));
            headerLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Steps_MenuTile_PrimaryTextColor");
            header.Children.Add(headerLabel);

            // The glyph is drawn with the font from the icon style set below. RotationY of 180
            // mirrors it horizontally.
            var headerIcon = new Label
            {
                Text = "\uE90C",
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
                RotationY = 180
            };
            headerIcon.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
            headerIcon.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Steps_MenuTile_PrimaryTextColor");
            headerIcon.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.HeaderFontSize");
            header.Children.Add(headerIcon);

            grid.Children.Add(header);

            var separator = new BoxView
            {
                Margin = new Thickness(15, 0, 0, 0),
                HeightRequest = 1
            };
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 0);
            separator.SetDynamicResource(BoxView.ColorProperty, "Wellbeing.Steps_MenuTile_PrimaryTextColor");
            grid.Children.Add(separator);

            var dailyProgress = new StepCounterDailyProgressView
            {
                Margin = new Thickness(15, 0, 0, 0)
            };
            Grid.SetRow(dailyProgress, 2);
            Grid.SetColumn(dailyProgress, 0);
            // Spanning columns 0 and 1 lets the progress view also use the narrow spacer column.
            Grid.SetColumnSpan(dailyProgress, 2);
            // The progress view gets the parent's DailyProgressViewModel as its own
            // BindingContext, so its inner bindings resolve against that object and not the
            // tile's.
            dailyProgress.SetBinding(BindableObject.BindingContextProperty,
                new Binding("BindingContext.DailyProgressViewModel", source: RelativeBindingSource.TemplatedParent));
            grid.Children.Add(dailyProgress);

            var image = new ContentView();
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 2);
            // Spanning all three rows makes the image fill the whole right column. Its look comes
            // entirely from the control template resource, so replacing that resource swaps the
            // picture.
            Grid.SetRowSpan(image, 3);
            image.SetDynamicResource(TemplatedView.ControlTemplateProperty, "Wellbeing.MainMenuStepsImage");
            grid.Children.Add(image);

            tile.Content = grid;
            return tile;
        }
    }
}
