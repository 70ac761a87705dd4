/*
 * Builds the visual tree for a hearing activity dashboard tile, for use as a control template.
 * LoadDataTemplate creates a themed Border holding a four-column grid: a header row with a title
 * label and a tappable info icon, a daily progress view in the bottom row, and an image area on
 * the right spanning all rows. Colours, sizes and styles are set by dynamic resource keys, so they
 * follow resource changes at runtime. Text, the info command and the progress view's data are
 * template bindings that read from the templated control's BindingContext.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources {
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {

        private sealed partial class n {

            /// <summary>
            /// Each call builds and returns a new Border tree, so every templated control gets its
            /// own elements.
            /// </summary>
            internal object LoadDataTemplate() {
                // Wraps a TemplateBindingExtension so that paths resolve against the templated
                // parent. For example, "BindingContext.TileHeader" reads TileHeader from the
                // parent's binding context. No service provider is passed.
                static BindingBase BindToTemplate(string path) =>
                    ((IMarkupExtension<BindingBase>)new TemplateBindingExtension { Path = path }).ProvideValue(null!);

                var tileView = new Border();
                tileView.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
                tileView.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.HearingTileHeightRequest");
                tileView.SetDynamicResource(VisualElement.BackgroundProperty, "Wellbeing.Hearing_Tile_PrimaryBackgroundColor");
                tileView.SetDynamicResource(Border.StrokeProperty, "Wellbeing.Hearing_Tile_BorderColor");

                // The star columns 28, 27, 2 and 30 add up to 87. The header therefore takes 55/87
                // of the width, the progress view 57/87 and the image 30/87. Row 1 has no
                // children.
                var lytActivityTileMainContainer = new Grid {
                    Margin = new Thickness(15, 10, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowDefinitions = new RowDefinitionCollection(
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto)),
                    ColumnDefinitions = new ColumnDefinitionCollection(
                        new ColumnDefinition(new GridLength(28, GridUnitType.Star)),
                        new ColumnDefinition(new GridLength(27, GridUnitType.Star)),
                        new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
                        new ColumnDefinition(new GridLength(30, GridUnitType.Star))),
                    ColumnSpacing = 0,
                    RowSpacing = 5
                };

                var lytActivityTileHeader = new StackLayout {
                    HorizontalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal
                };
                // The header spans columns 0 and 1, so it never overlaps the image column.
                Grid.SetRow(lytActivityTileHeader, 0);
                Grid.SetColumn(lytActivityTileHeader, 0);
                Grid.SetColumnSpan(lytActivityTileHeader, 2);

                var lblActivityTileHeader = new Label {
                    AutomationId = "TA-ActivityTileHeader"
                };
                lblActivityTileHeader.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
                lblActivityTileHeader.SetBinding(Label.TextProperty, BindToTemplate("BindingContext.TileHeader"));
                lblActivityTileHeader.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Hearing_Tile_PrimaryTextColor");
                lytActivityTileHeader.Children.Add(lblActivityTileHeader);

                var lblActivityTileInfo = new Label();
                lblActivityTileInfo.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
                // The left padding keeps the info icon 5 units away from the header text.
                lblActivityTileInfo.Padding = new Thickness(5, 0, 0, 0);
                lblActivityTileInfo.HorizontalOptions = LayoutOptions.CenterAndExpand;
                lblActivityTileInfo.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                lblActivityTileInfo.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Hearing_Tile_PrimaryTextColor");
                // The text is a glyph code. It renders as an icon only through the font applied by
                // the icon style above.
                lblActivityTileInfo.Text = "\ue904";

                var tapGesture = new TapGestureRecognizer();
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, BindToTemplate("BindingContext.ActivityTileInfoIconCommand"));
                // The bound command receives this fixed value as its parameter on every tap.
                tapGesture.CommandParameter = global::Component.Wellbeing.NormeVan.Helper.InfoPopupType.InfoPopupTypeActivityInfoCommand;
                tapGesture.NumberOfTapsRequired = 1;
                lblActivityTileInfo.GestureRecognizers.Add(tapGesture);
                lytActivityTileHeader.Children.Add(lblActivityTileInfo);

                lytActivityTileMainContainer.Children.Add(lytActivityTileHeader);

                var ActivityDailyProgressView = new global::Component.Wellbeing.NormeVan.MAUI.Views.Activity.ActivityDailyProgressView();
                Grid.SetRow(ActivityDailyProgressView, 2);
                Grid.SetColumn(ActivityDailyProgressView, 0);
                Grid.SetColumnSpan(ActivityDailyProgressView, 3);
                // This replaces the inherited BindingContext. The progress view's own bindings
                // then resolve against the DailyProgressViewModel sub-object, not the tile's
                // model.
                ActivityDailyProgressView.SetBinding(BindableObject.BindingContextProperty, BindToTemplate("BindingContext.DailyProgressViewModel"));
                lytActivityTileMainContainer.Children.Add(ActivityDailyProgressView);

                var tileImageView = new ContentView();
                Grid.SetRow(tileImageView, 0);
                Grid.SetColumn(tileImageView, 3);
                Grid.SetRowSpan(tileImageView, 3);
                // The ContentView has no content of its own. Everything it shows comes from the
                // control template stored under this resource key, and it spans all three rows of
                // the last column.
                tileImageView.SetDynamicResource(TemplatedView.ControlTemplateProperty, "Wellbeing.ActivityTileHearingImage");
                lytActivityTileMainContainer.Children.Add(tileImageView);

                // The grid becomes the Border's single child. The returned Border is the template
                // root.
                tileView.Content = lytActivityTileMainContainer;
                return tileView;
            }
        }
    }
}
