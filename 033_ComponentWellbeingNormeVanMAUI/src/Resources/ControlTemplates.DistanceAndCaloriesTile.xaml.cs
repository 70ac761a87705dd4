/*
 * Builds the visual tree for a dashboard tile that shows distance walked and calories burned. Each
 * measure gets a title row with a tappable info icon, then a bold value-and-unit row, with a
 * picture beside the pair. LoadDataTemplate assembles the Border, Grid, labels and pictures, and
 * takes every style, color, size and picture from dynamic resources by key. TemplateBinding
 * supplies the values and the info command from the BindingContext of the control the template is
 * applied to. Translate supplies the title text once, when the tree is built.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class r
        {
            /// <summary>
            /// Each call creates a new Border and child tree, so every control using the template
            /// gets its own elements, and nothing is shared between calls. The object return type
            /// matches the factory delegate that MAUI templates accept.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var Border = new global::Microsoft.Maui.Controls.Border();
                // Dynamic resources are looked up by key through the element's resource chain and
                // refresh if the keyed value is replaced later, so the tile can be restyled
                // without being rebuilt. A key that is never found leaves the property at its
                // default.
                Border.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
                Border.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, "Wellbeing.TileHeightRequest");
                // Values set directly on the element take precedence over the same properties in
                // the style set above. So the height, background and stroke keys win over anything
                // the base tile style sets for them.
                Border.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, "Wellbeing.StepsDetails_SecondaryTextColor");
                Border.SetDynamicResource(global::Microsoft.Maui.Controls.Border.StrokeProperty, "Wellbeing.StepsDetails_Tile_BorderColor");

                var Grid = new global::Microsoft.Maui.Controls.Grid();
                // The two star columns split the width left inside the margin in a 75 to 25 ratio.
                // With 300 units available, the text column gets 225 and the picture column 75.
                Grid.ColumnDefinitions = new global::Microsoft.Maui.Controls.ColumnDefinitionCollection(
                    new global::Microsoft.Maui.Controls.ColumnDefinition(new global::Microsoft.Maui.GridLength(75, global::Microsoft.Maui.GridUnitType.Star)),
                    new global::Microsoft.Maui.Controls.ColumnDefinition(new global::Microsoft.Maui.GridLength(25, global::Microsoft.Maui.GridUnitType.Star)));
                // All four rows size to their content: row 0 is the distance title, row 1 the
                // distance value, row 2 the calories title and row 3 the calories value. Adding or
                // reordering a block means updating the SetRow calls and the pictures' row spans
                // together.
                Grid.RowDefinitions = new global::Microsoft.Maui.Controls.RowDefinitionCollection(
                    new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
                    new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
                    new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
                    new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto));
                // Insets the content by 15 units on every side from the border.
                Grid.Margin = new global::Microsoft.Maui.Thickness(15);
                // With no row spacing, the only vertical gap between the distance value and the
                // calories title is the bottom margin set on the distance value label.
                Grid.RowSpacing = 0;

                // Distance walked title with info icon
                var DistanceWalkedhStackLayout = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetRow(DistanceWalkedhStackLayout, 0);
                global::Microsoft.Maui.Controls.Grid.SetColumn(DistanceWalkedhStackLayout, 0);
                // Start alignment keeps the stack only as wide as its title plus icon and pinned
                // to the left. The icon therefore sits right after the text instead of at the
                // column's far edge.
                DistanceWalkedhStackLayout.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start;
                DistanceWalkedhStackLayout.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal;

                var DistanceWalkedLabel = new global::Microsoft.Maui.Controls.Label();
                DistanceWalkedLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileSecondaryLabelStyle");
                DistanceWalkedLabel.Text = Translate("Wellbeing_Distance_Walked_Info_Title");
                DistanceWalkedLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.StepsDetails_PrimaryTextColor");
                DistanceWalkedhStackLayout.Children.Add(DistanceWalkedLabel);

                var DistanceWalkedInfoLabel = new global::Microsoft.Maui.Controls.Label();
                DistanceWalkedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
                DistanceWalkedInfoLabel.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                // The left padding of 5 units spaces the icon from the title text.
                DistanceWalkedInfoLabel.Padding = new global::Microsoft.Maui.Thickness(5, 0, 0, 0);
                DistanceWalkedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                // The label draws a single character from the font chosen by the base font icon
                // style. It only renders as an icon if that font has this character.
                DistanceWalkedInfoLabel.Text = "\ue904";
                DistanceWalkedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.StepsDetails_PrimaryTextColor");
                var DistanceWalkedInfoTapGestureRecognizer = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                // Both info icons bind the same command from the templated control's
                // BindingContext, and the command parameter tells the command which popup type was
                // tapped. If the path does not resolve, Command stays null and a tap does nothing.
                DistanceWalkedInfoTapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                DistanceWalkedInfoTapGestureRecognizer.CommandParameter = global::Component.Wellbeing.NormeVan.Helper.InfoPopupType.DistanceWalked;
                DistanceWalkedInfoTapGestureRecognizer.NumberOfTapsRequired = 1;
                DistanceWalkedInfoLabel.GestureRecognizers.Add(DistanceWalkedInfoTapGestureRecognizer);
                DistanceWalkedhStackLayout.Children.Add(DistanceWalkedInfoLabel);
                Grid.Children.Add(DistanceWalkedhStackLayout);

                // Distance walked value and unit
                var DistanceWalkedNumbersLabel = new global::Microsoft.Maui.Controls.Label();
                global::Microsoft.Maui.Controls.Grid.SetRow(DistanceWalkedNumbersLabel, 1);
                global::Microsoft.Maui.Controls.Grid.SetColumn(DistanceWalkedNumbersLabel, 0);
                DistanceWalkedNumbersLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
                DistanceWalkedNumbersLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
                // This 10-unit bottom margin separates the distance block from the calories title.
                // The calories value label has none because no row follows it.
                DistanceWalkedNumbersLabel.Margin = new global::Microsoft.Maui.Thickness(0, 0, 0, 10);

                // The value span uses the extra-large font size and the unit span the medium one,
                // both bold. Spans in a formatted string join with no separator: DistanceWalked
                // "3.2" and DistanceWalkedUnit "km" render as "3.2km" unless the bound strings
                // carry their own spacing.
                var DistanceWalkedNumbersSpan = new global::Microsoft.Maui.Controls.Span();
                DistanceWalkedNumbersSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, TemplateBinding("BindingContext.DistanceWalked"));
                DistanceWalkedNumbersSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.ExtraLargeFontSize");
                DistanceWalkedNumbersSpan.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Bold;

                var DistanceWalkedNumbersSpan2 = new global::Microsoft.Maui.Controls.Span();
                DistanceWalkedNumbersSpan2.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, TemplateBinding("BindingContext.DistanceWalkedUnit"));
                DistanceWalkedNumbersSpan2.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.MediumFontSize");
                DistanceWalkedNumbersSpan2.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Bold;

                // Setting FormattedText means the label's content comes only from these two spans.
                var DistanceWalkedNumbers = new global::Microsoft.Maui.Controls.FormattedString { Spans = { DistanceWalkedNumbersSpan, DistanceWalkedNumbersSpan2 } };
                DistanceWalkedNumbersLabel.FormattedText = DistanceWalkedNumbers;
                Grid.Children.Add(DistanceWalkedNumbersLabel);

                // Calories burned title with info icon
                var CaloriesBurnedhStackLayout = new global::Microsoft.Maui.Controls.StackLayout();
                // Repeats the distance title layout in row 2, with the CaloriesBurned popup type
                // as the tap's command parameter.
                global::Microsoft.Maui.Controls.Grid.SetRow(CaloriesBurnedhStackLayout, 2);
                global::Microsoft.Maui.Controls.Grid.SetColumn(CaloriesBurnedhStackLayout, 0);
                CaloriesBurnedhStackLayout.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start;
                CaloriesBurnedhStackLayout.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal;

                var CaloriesBurnedLabel = new global::Microsoft.Maui.Controls.Label();
                CaloriesBurnedLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileSecondaryLabelStyle");
                // Translate runs once while the tree is built, so the title is a fixed string, not
                // a binding.
                CaloriesBurnedLabel.Text = Translate("Wellbeing_Calories_Burned_Info_Title");
                CaloriesBurnedLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
                CaloriesBurnedhStackLayout.Children.Add(CaloriesBurnedLabel);

                var CaloriesBurnedInfoLabel = new global::Microsoft.Maui.Controls.Label();
                CaloriesBurnedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
                CaloriesBurnedInfoLabel.Padding = new global::Microsoft.Maui.Thickness(5, 0, 0, 0);
                CaloriesBurnedInfoLabel.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                CaloriesBurnedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                CaloriesBurnedInfoLabel.Text = "\ue904";
                CaloriesBurnedInfoLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.StepsDetails_PrimaryTextColor");
                var CaloriesBurnedInfoTapGestureRecognizer = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                CaloriesBurnedInfoTapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                // Sending CaloriesBurned here and DistanceWalked on the other icon is what lets
                // the shared command tell the two taps apart.
                CaloriesBurnedInfoTapGestureRecognizer.CommandParameter = global::Component.Wellbeing.NormeVan.Helper.InfoPopupType.CaloriesBurned;
                CaloriesBurnedInfoTapGestureRecognizer.NumberOfTapsRequired = 1;
                CaloriesBurnedInfoLabel.GestureRecognizers.Add(CaloriesBurnedInfoTapGestureRecognizer);
                CaloriesBurnedhStackLayout.Children.Add(CaloriesBurnedInfoLabel);
                Grid.Children.Add(CaloriesBurnedhStackLayout);

                // Calories burned value and unit
                var CaloriesBurnedNumbersLabel = new global::Microsoft.Maui.Controls.Label();
                // Row 3, the last row, holds the calories value and unit beneath their title.
                global::Microsoft.Maui.Controls.Grid.SetRow(CaloriesBurnedNumbersLabel, 3);
                global::Microsoft.Maui.Controls.Grid.SetColumn(CaloriesBurnedNumbersLabel, 0);
                CaloriesBurnedNumbersLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
                CaloriesBurnedNumbersLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");

                var CaloriesBurnedNumbersSpan = new global::Microsoft.Maui.Controls.Span();
                CaloriesBurnedNumbersSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, TemplateBinding("BindingContext.CaloriesBurned"));
                CaloriesBurnedNumbersSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.ExtraLargeFontSize");
                CaloriesBurnedNumbersSpan.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Bold;

                var CaloriesBurnedNumbersSpan2 = new global::Microsoft.Maui.Controls.Span();
                CaloriesBurnedNumbersSpan2.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, TemplateBinding("BindingContext.CaloriesBurnedUnit"));
                CaloriesBurnedNumbersSpan2.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.MediumFontSize");
                CaloriesBurnedNumbersSpan2.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Bold;

                // Like the distance value, number and unit render back to back: CaloriesBurned
                // "250" with unit "kcal" shows "250kcal".
                var CaloriesBurnedNumbers = new global::Microsoft.Maui.Controls.FormattedString { Spans = { CaloriesBurnedNumbersSpan, CaloriesBurnedNumbersSpan2 } };
                CaloriesBurnedNumbersLabel.FormattedText = CaloriesBurnedNumbers;
                Grid.Children.Add(CaloriesBurnedNumbersLabel);

                // Images
                var DistanceWalkedImage = new global::Microsoft.Maui.Controls.ContentView();
                global::Microsoft.Maui.Controls.Grid.SetRow(DistanceWalkedImage, 0);
                global::Microsoft.Maui.Controls.Grid.SetColumn(DistanceWalkedImage, 1);
                // Spanning rows 0 and 1 places the distance picture in column 1 beside both the
                // distance title and value. Its height can therefore affect the auto-sized heights
                // of those two rows.
                global::Microsoft.Maui.Controls.Grid.SetRowSpan(DistanceWalkedImage, 2);
                // The picture is a ContentView whose control template comes from the keyed
                // resource, so replacing that resource swaps the picture without changing this
                // code.
                DistanceWalkedImage.SetDynamicResource(global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.DistanceWalkedImage");
                DistanceWalkedImage.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start;
                // Top alignment with 7 units of top padding starts the distance picture slightly
                // below the top of row 0, instead of stretching it over the spanned rows.
                DistanceWalkedImage.Padding = new global::Microsoft.Maui.Thickness(0, 7, 0, 0);
                DistanceWalkedImage.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                Grid.Children.Add(DistanceWalkedImage);

                var CaloriesBurnedImage = new global::Microsoft.Maui.Controls.ContentView();
                global::Microsoft.Maui.Controls.Grid.SetRow(CaloriesBurnedImage, 2);
                global::Microsoft.Maui.Controls.Grid.SetColumn(CaloriesBurnedImage, 1);
                // Covers rows 2 and 3, beside the calories title and value. Unlike the distance
                // picture, it keeps the default vertical options and has no top padding.
                global::Microsoft.Maui.Controls.Grid.SetRowSpan(CaloriesBurnedImage, 2);
                CaloriesBurnedImage.SetDynamicResource(global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.CaloriesBurnedImage");
                CaloriesBurnedImage.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                Grid.Children.Add(CaloriesBurnedImage);

                // The grid is the border's only content, and the border is the root that the
                // caller receives.
                Border.Content = Grid;
                return Border;
            }

            /// <summary>
            /// Creates a binding whose source is the templated parent, so the path is resolved
            /// against the control this template is applied to. For example,
            /// "BindingContext.DistanceWalked" reads that control's BindingContext and then its
            /// DistanceWalked property.
            /// </summary>
            private static global::Microsoft.Maui.Controls.BindingBase TemplateBinding(string path)
            {
                return new global::Microsoft.Maui.Controls.Binding(path, source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent);
            }

            private static string Translate(string key)
            {
                // Creates a translate markup extension for the key and asks it for a value
                // directly, passing null where a service provider normally goes. The result is
                // cast to string, so a non-string result would throw an InvalidCastException while
                // the template is being built.
                return (string)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Component.Wellbeing.NormeVan.MAUI.Extensions.TranslateExtension { Text = key }).ProvideValue(null);
            }
        }
    }
}
