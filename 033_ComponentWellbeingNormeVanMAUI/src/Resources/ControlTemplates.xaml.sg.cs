/*
 * Builds the visual tree for one menu tile: a Border wrapping a three-row, three-column Grid. The
 * first column holds a header with a label and an icon, a thin divider, and a label for the daily
 * value. The third column holds a content area whose control template comes from a resource. Texts
 * and the tap command come from the templated parent's BindingContext through template bindings.
 * Styles, colours and sizes are looked up by resource key, so theme changes reach the tile without
 * rebuilding it.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class ab
        {
            /// <summary>
            /// Each call creates new control instances and a new name scope, so every tile that
            /// uses this template gets its own independent tree.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Controls that are named or nested are created up front, because LABEL_1 must
                // exist before it is registered in the name scope below.
                Border BORDER_0 = new Border();
                Grid GRID_1 = new Grid();
                StackLayout STACKLAYOUT_0 = new StackLayout();
                Label LABEL_1 = new Label();
                Label LABEL_2 = new Label();

                global::Microsoft.Maui.Controls.Internals.NameScope scope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                // The scope is attached to the root Border, so names resolve only inside this
                // tile; separate tiles therefore never collide on "ActivityTileHeader".
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(BORDER_0, scope);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)scope).RegisterName("ActivityTileHeader", LABEL_1);
                // An existing StyleId is left unchanged; only an empty one takes the registered
                // name.
                if (((global::Microsoft.Maui.Controls.Element)LABEL_1).StyleId == null)
                    (LABEL_1).StyleId = "ActivityTileHeader";

                // The Style is applied through a dynamic resource. The Background and Stroke
                // resources set directly here take precedence over any matching setters in that
                // style.
                BORDER_0.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseBorderTileStyle");
                BORDER_0.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, "Wellbeing.MenuTileHeightRequest");
                BORDER_0.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, "Wellbeing.TalkTime_MenuTile_PrimaryBackgroundColor");
                BORDER_0.SetDynamicResource(global::Microsoft.Maui.Controls.Border.StrokeProperty, "Wellbeing.TalkTime_MenuTile_BorderColor");

                GRID_1.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty,global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
                // The first Auto row holds the header and the second Auto row the 1-unit divider.
                // The Star row gets whatever height the Border leaves over, minus the 5-unit row
                // spacing.
                GRID_1.SetValue (global::Microsoft.Maui.Controls.Grid.RowDefinitionsProperty,new global::Microsoft.Maui.Controls.RowDefinitionCollection(new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Auto),new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Auto),new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Star)));
                // The star weights split the width proportionally. With a total of 87, column 0
                // gets about 63%, column 1 about 2% as a gap, and column 2 about 34%.
                GRID_1.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty,new global::Microsoft.Maui.Controls.ColumnDefinitionCollection(new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (55d, global::Microsoft.Maui.GridUnitType.Star)),new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (2d, global::Microsoft.Maui.GridUnitType.Star)),new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (30d, global::Microsoft.Maui.GridUnitType.Star))));
                GRID_1.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty,0d);
                GRID_1.SetValue (global::Microsoft.Maui.Controls.Grid.RowSpacingProperty,5d);

                TapGestureRecognizer TAPGESTURERECOGNIZER_0;
                TAPGESTURERECOGNIZER_0 = new global::Microsoft.Maui.Controls.TapGestureRecognizer {
                };
                // The template binding resolves against the templated parent, and the path reads
                // the command from that parent's BindingContext. If the command is absent or null,
                // a tap does nothing.
                TAPGESTURERECOGNIZER_0.SetBinding (global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty,((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension {
                    Path="BindingContext.NavigateToDashboardCommand"
                }).ProvideValue(null));
                TAPGESTURERECOGNIZER_0.SetValue (global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty,1);
                // The recognizer is attached to GRID_1 rather than to a single child, so a tap
                // anywhere in the grid area triggers the command.
                GRID_1.GestureRecognizers.Add (TAPGESTURERECOGNIZER_0);

                STACKLAYOUT_0.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty,0);
                STACKLAYOUT_0.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty,0);
                STACKLAYOUT_0.SetValue (global::Microsoft.Maui.Controls.StackLayout.OrientationProperty,global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
                // Thickness is left, top, right, bottom, so the header is indented 15 units from
                // the left and 15 from the top.
                STACKLAYOUT_0.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty,new global::Microsoft.Maui.Thickness (15d, 15d, 0d, 0d));

                LABEL_1.SetValue (global::Microsoft.Maui.Controls.Element.AutomationIdProperty,"TA-ActivityTileHeader");
                LABEL_1.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
                LABEL_1.SetBinding (global::Microsoft.Maui.Controls.Label.TextProperty,((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension {
                    Path="BindingContext.TileHeader"
                }).ProvideValue(null));
                // Tail truncation keeps a long header on one line and cuts it at the end, so it
                // never pushes the icon out of the row.
                LABEL_1.SetValue (global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,global::Microsoft.Maui.LineBreakMode.TailTruncation);
                LABEL_1.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.TalkTime_MenuTile_PrimaryTextColor");
                LABEL_1.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty,global::Microsoft.Maui.Controls.LayoutOptions.Start);
                STACKLAYOUT_0.Children.Add (LABEL_1);

                LABEL_2.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                (LABEL_2).SetValue (global::Microsoft.Maui.Controls.Label.TextProperty,"\ue90c");
                // The icon colour comes from a different resource key than the header text colour,
                // so the two can be themed separately.
                LABEL_2.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.Steps_MenuTile_PrimaryTextColor");
                LABEL_2.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.HeaderFontSize");
                LABEL_2.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty,new global::Microsoft.Maui.Thickness (0d, 5d, 0d, 0d));
                LABEL_2.SetValue (global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,global::Microsoft.Maui.TextAlignment.Start);
                LABEL_2.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty,global::Microsoft.Maui.Controls.LayoutOptions.Start);
                // A 180-degree rotation around the Y axis mirrors the glyph horizontally.
                LABEL_2.SetValue (global::Microsoft.Maui.Controls.VisualElement.RotationYProperty,180d);
                STACKLAYOUT_0.Children.Add (LABEL_2);
                GRID_1.Children.Add (STACKLAYOUT_0);

                BoxView BOXVIEW_0;
                BOXVIEW_0 = new BoxView{
                };
                BOXVIEW_0.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty,1);
                BOXVIEW_0.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty,new global::Microsoft.Maui.Thickness (15d, 0d, 0d, 0d));
                BOXVIEW_0.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty,0);
                // The divider is 1 unit high and sits in an Auto row, so that row is only as tall
                // as the line.
                BOXVIEW_0.SetValue (global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty,1d);
                BOXVIEW_0.SetDynamicResource(global::Microsoft.Maui.Controls.BoxView.ColorProperty, "Wellbeing.TalkTime_MenuTile_PrimaryTextColor");
                GRID_1.Children.Add (BOXVIEW_0);

                Grid GRID_2;
                GRID_2 = new Grid{
                };
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty,2);
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty,0);
                // Spanning all three columns makes this grid overlap the ContentView in column 2.
                // Grid children added later are drawn on top, so the ContentView, added last,
                // appears above it.
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty,3);
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Layout.PaddingProperty,new global::Microsoft.Maui.Thickness (0d));
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Grid.RowSpacingProperty,5d);
                GRID_2.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty,0d);
                // StartAndExpand keeps the daily label at the top of the Star row instead of
                // centring it.
                GRID_2.SetValue (global::Microsoft.Maui.Controls.View.VerticalOptionsProperty,global::Microsoft.Maui.Controls.LayoutOptions.StartAndExpand);

                Label LABEL_3 = new Label();
                LABEL_3.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.MenuTileDailyLabelStyle");
                LABEL_3.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty,new global::Microsoft.Maui.Thickness (15d, 10d, 0d, 0d));
                LABEL_3.SetValue (global::Microsoft.Maui.Controls.Element.AutomationIdProperty,"TA-ActivityTileDuration");
                // This binding follows the same route as the header text, reading DailyActivity
                // from the templated parent's BindingContext.
                LABEL_3.SetBinding (global::Microsoft.Maui.Controls.Label.TextProperty,((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension {
                    Path="BindingContext.DailyActivity"
                }).ProvideValue(null));
                LABEL_3.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.TalkTime_MenuTile_PrimaryTextColor");
                GRID_2.Children.Add (LABEL_3);
                GRID_1.Children.Add (GRID_2);

                ContentView CONTENTVIEW_1;
                CONTENTVIEW_1 = new ContentView{
                };
                CONTENTVIEW_1.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty,0);
                CONTENTVIEW_1.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty,2);
                CONTENTVIEW_1.SetValue (global::Microsoft.Maui.Controls.Grid.RowSpanProperty,3);
                // The ContentView's whole appearance comes from the control template stored under
                // this key. If the key is missing, the area stays empty.
                CONTENTVIEW_1.SetDynamicResource(global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.MainMenuConversationsImage");
                GRID_1.Children.Add (CONTENTVIEW_1);

                // The grid is set as the Border's content only after all children are added. The
                // Border is returned as the root of the tile.
                BORDER_0.SetValue (global::Microsoft.Maui.Controls.Border.ContentProperty,GRID_1);
                return BORDER_0;
            }
        }
    }
}
