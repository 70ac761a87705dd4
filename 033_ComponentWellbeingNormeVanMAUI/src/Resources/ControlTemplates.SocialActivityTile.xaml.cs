/*
 * Builds in code the visual tree of a dashboard activity tile for a control template. The tree is
 * a bordered grid holding a header with text and a tappable icon, a progress bar with four level
 * captions below it, and an image slot. Data reaches the tree only through bindings to the
 * templated parent's BindingContext. That context must expose TileHeader,
 * ActivityTileInfoIconCommand, ProgressBarViewModel and Level, or those parts stay empty. Styles,
 * colors, height and the image template are dynamic resources, so they follow resource changes
 * after the tree is built.
 */
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : ResourceDictionary
    {
        private sealed partial class m
        {
            /// <summary>
            /// Creates a new, unshared tree on each call and returns its root Border as object.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var tileBorder = new Border();
                // Gives each built tile its own name scope, so names registered inside one tile
                // instance do not clash with those of another tile or the host page.
                NameScope.SetNameScope(tileBorder, new NameScope());
                // Dynamic resources are looked up by key in the element's resource chain and
                // re-applied whenever the resource behind that key changes.
                tileBorder.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
                tileBorder.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.TalkTimeHeightRequest");
                tileBorder.SetDynamicResource(VisualElement.BackgroundProperty, "Wellbeing.TalkTime_Tile_PrimaryBackgroundColor");
                tileBorder.SetDynamicResource(Border.StrokeProperty, "Wellbeing.TalkTime_Tile_BorderColor");

                // The outer grid has fixed columns of 28, 27, 15 and 35 units, 105 in all. The
                // header uses the first three columns, 70 units, and the image uses the last, 35
                // units.
                var tileGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(new GridLength(28d, GridUnitType.Absolute)),
                        new ColumnDefinition(new GridLength(27d, GridUnitType.Absolute)),
                        new ColumnDefinition(new GridLength(15d, GridUnitType.Absolute)),
                        new ColumnDefinition(new GridLength(35d, GridUnitType.Absolute)),
                    },
                    ColumnSpacing = 0d,
                    Margin = new Thickness(15d, 15d, 0d, 0d),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                };

                var headerStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                };
                // Row 0, columns 0 to 2, keeps the header out of the image column.
                Grid.SetRow(headerStack, 0);
                Grid.SetColumn(headerStack, 0);
                Grid.SetColumnSpan(headerStack, 3);

                var headerRow = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal,
                };

                var headerLabel = new Label
                {
                    AutomationId = "TA-ActivityTileHeader",
                };
                headerLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
                headerLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.TalkTime_Tile_PrimaryTextColor");
                // The path starts at the templated control, so TileHeader is read from that
                // control's BindingContext.
                headerLabel.SetBinding(Label.TextProperty, TemplateBinding("BindingContext.TileHeader"));
                headerRow.Children.Add(headerLabel);

                var infoIcon = new Label();
                infoIcon.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
                infoIcon.HorizontalOptions = LayoutOptions.CenterAndExpand;
                infoIcon.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                infoIcon.SetDynamicResource(Label.TextColorProperty, "Wellbeing.TalkTime_Tile_PrimaryTextColor");
                infoIcon.Text = "\uE904";
                var infoTap = new TapGestureRecognizer();
                // The command is bound, but its parameter is a fixed enum value set here. Each tap
                // hands that same value to the command.
                infoTap.SetBinding(TapGestureRecognizer.CommandProperty, TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                infoTap.CommandParameter = InfoPopupType.BasicHealthVitalsTile;
                infoTap.NumberOfTapsRequired = 1;
                infoIcon.GestureRecognizers.Add(infoTap);
                headerRow.Children.Add(infoIcon);

                headerStack.Children.Add(headerRow);
                tileGrid.Children.Add(headerStack);

                // Four equal star columns with 2 units of spacing. Row 0 carries the progress bar
                // across all of them, and row 1 carries one caption per column.
                var levelGrid = new Grid
                {
                    RowSpacing = 0d,
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                    },
                    ColumnSpacing = 2d,
                    Margin = new Thickness(0d, 5d, 10d, 0d),
                };
                // Row 1 spans all four outer columns, so this part also runs under the image
                // column.
                Grid.SetRow(levelGrid, 1);
                Grid.SetColumn(levelGrid, 0);
                Grid.SetColumnSpan(levelGrid, 4);

                var progressBar = new ProgressBarView();
                Grid.SetRow(progressBar, 0);
                Grid.SetColumn(progressBar, 0);
                Grid.SetColumnSpan(progressBar, 4);
                // Replaces the progress bar's BindingContext with ProgressBarViewModel, so the
                // bar's own bindings resolve against that object and not against the tile's
                // context.
                progressBar.SetBinding(BindableObject.BindingContextProperty, TemplateBinding("BindingContext.ProgressBarViewModel"));
                progressBar.Margin = new Thickness(0d, 5d, 1d, 25d);
                levelGrid.Children.Add(progressBar);

                // Each caption's target level is its column plus one. Column 0 targets level 1,
                // and column 3 targets level 4.
                levelGrid.Children.Add(CreateLevelLabel(0, "Wellbeing_Social_Low_Level", 1));
                levelGrid.Children.Add(CreateLevelLabel(1, "Wellbeing_Social_Medium_Level", 2));
                levelGrid.Children.Add(CreateLevelLabel(2, "Wellbeing_Social_High_Level", 3));
                levelGrid.Children.Add(CreateLevelLabel(3, "Wellbeing_Social_VeryHigh_Level", 4));

                tileGrid.Children.Add(levelGrid);

                // Row 0, column 3 is the 35-unit slot. What it shows comes entirely from the
                // control template resource.
                var tileImage = new ContentView();
                Grid.SetRow(tileImage, 0);
                Grid.SetColumn(tileImage, 3);
                tileImage.Padding = new Thickness(0d);
                tileImage.SetDynamicResource(TemplatedView.ControlTemplateProperty, "Wellbeing.ActivityTileTalkTimeImage");
                tileGrid.Children.Add(tileImage);

                tileBorder.Content = tileGrid;
                return tileBorder;

                static Binding TemplateBinding(string path)
                {
                    // RelativeBindingSource.TemplatedParent makes the source the control that the
                    // template is applied to, not the element that owns the binding.
                    return new Binding(path, source: RelativeBindingSource.TemplatedParent);
                }

                static LevelLabelView CreateLevelLabel(int column, string textKey, int targetLevel)
                {
                    var levelLabel = new LevelLabelView();
                    Grid.SetRow(levelLabel, 1);
                    Grid.SetColumn(levelLabel, column);
                    // The caption is resolved once, when the label is built, and stored as a plain
                    // string rather than bound.
                    levelLabel.Label = (string)((IMarkupExtension)new TranslateExtension { Text = textKey }).ProvideValue(null);
                    // All four captions bind the same Level value, and only TargetLevel tells them
                    // apart.
                    levelLabel.SetBinding(LevelLabelView.CurrentLevelProperty, TemplateBinding("BindingContext.Level"));
                    levelLabel.TargetLevel = targetLevel;
                    return levelLabel;
                }
            }
        }
    }
}
