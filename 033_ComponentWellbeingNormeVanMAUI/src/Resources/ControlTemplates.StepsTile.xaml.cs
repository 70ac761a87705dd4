/*
 * Builds a fresh visual tree for a steps activity dashboard tile each time it is called. The root
 * is a Border that wraps a three-row, four-column Grid. Row 0 holds a header label with a tappable
 * info icon, row 2 holds a daily progress view, and a templated image slot spans every row on the
 * right. Styles, colours and sizes come from dynamic resource keys, so they follow later changes
 * to the resource dictionary. Text, the tap command and the progress view's context all bind
 * through the templated parent's BindingContext, so the control using this template must expose
 * TileHeader, ActivityTileInfoIconCommand and DailyProgressViewModel there.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources {
    
    
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {
        
        /// <summary>
        /// Every call creates new control instances, so controls using the template never share
        /// elements. The declared return type is object, but the value is always the root Border.
        /// </summary>
        private global::System.Object LoadDataTemplate(
                    ) {
            // The header label is created before the name scope so that it can be registered under
            // its name before it is added to any layout.
            Microsoft.Maui.Controls.Label ActivityTileHeaderLabel = new Microsoft.Maui.Controls.Label();
            Microsoft.Maui.Controls.Border __BuildActivityTile = new Microsoft.Maui.Controls.Border();
            // The name scope is attached to the root Border, so a lookup of "ActivityTileHeader"
            // from inside this tree resolves to this call's label rather than to a label in
            // another tile.
            Microsoft.Maui.Controls.Internals.INameScope nameScopeField1 = new Microsoft.Maui.Controls.Internals.NameScope();
            Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(__BuildActivityTile, nameScopeField1);
            nameScopeField1.RegisterName("ActivityTileHeader", ActivityTileHeaderLabel);
            // StyleId is given the registered name only when nothing has set it yet, so an
            // existing value is kept.
            if ((ActivityTileHeaderLabel.StyleId == null)) {
                ActivityTileHeaderLabel.StyleId = "ActivityTileHeader";
            }
            // A dynamic resource whose key is missing leaves the property at its default instead
            // of throwing, and any later change to the key's value is applied to tiles already
            // built.
            __BuildActivityTile.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
            __BuildActivityTile.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, "Wellbeing.TileHeightRequest");
            __BuildActivityTile.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.BackgroundProperty, "Wellbeing.StepsDetails_SecondaryTextColor");
            __BuildActivityTile.SetDynamicResource(Microsoft.Maui.Controls.Border.StrokeProperty, "Wellbeing.StepsDetails_Tile_BorderColor");
            Microsoft.Maui.Controls.Grid ActivityTile = new Microsoft.Maui.Controls.Grid();
            ActivityTile.SetValue(Microsoft.Maui.Controls.View.MarginProperty, new Microsoft.Maui.Thickness(15, 15, 0, 0));
            ActivityTile.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
            ActivityTile.SetValue(Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 0D);
            // Rows are sized by content, and row 1 holds no child here.
            ActivityTile.SetValue(Microsoft.Maui.Controls.Grid.RowDefinitionsProperty, new Microsoft.Maui.Controls.RowDefinitionCollection(new Microsoft.Maui.Controls.RowDefinition(Microsoft.Maui.GridLength.Auto), new Microsoft.Maui.Controls.RowDefinition(Microsoft.Maui.GridLength.Auto), new Microsoft.Maui.Controls.RowDefinition(Microsoft.Maui.GridLength.Auto)));
            // Star weights 28, 27, 2 and 30 add up to 87, so each column gets its share of the
            // width left after the 15-unit left margin. For example, 870 units give 280, 270, 20
            // and 300. The header spans columns 0 and 1 (55/87), and the progress view spans
            // columns 0 to 2 (57/87).
            ActivityTile.SetValue(Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new Microsoft.Maui.Controls.ColumnDefinitionCollection(new Microsoft.Maui.Controls.ColumnDefinition(new Microsoft.Maui.GridLength(28D, Microsoft.Maui.GridUnitType.Star)), new Microsoft.Maui.Controls.ColumnDefinition(new Microsoft.Maui.GridLength(27D, Microsoft.Maui.GridUnitType.Star)), new Microsoft.Maui.Controls.ColumnDefinition(new Microsoft.Maui.GridLength(2D, Microsoft.Maui.GridUnitType.Star)), new Microsoft.Maui.Controls.ColumnDefinition(new Microsoft.Maui.GridLength(30D, Microsoft.Maui.GridUnitType.Star))));
            ActivityTile.SetValue(Microsoft.Maui.Controls.Grid.RowSpacingProperty, 5D);
            Microsoft.Maui.Controls.StackLayout SpcContainer12 = new Microsoft.Maui.Controls.StackLayout();
            SpcContainer12.SetValue(Microsoft.Maui.Controls.Grid.RowProperty, 0);
            SpcContainer12.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
            SpcContainer12.SetValue(Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
            // Start keeps the label and icon packed against the left edge instead of stretching
            // them across both columns.
            SpcContainer12.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.Start);
            SpcContainer12.SetValue(Microsoft.Maui.Controls.StackLayout.OrientationProperty, Microsoft.Maui.Controls.StackOrientation.Horizontal);
            ActivityTileHeaderLabel.SetValue(Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-ActivityTileHeader");
            ActivityTileHeaderLabel.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileHeaderLabelStyle");
            // A TemplatedParent source makes the path start at the templated control, so
            // BindingContext.TileHeader reads that control's context. If the property is absent,
            // the text stays empty.
            ActivityTileHeaderLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Microsoft.Maui.Controls.Binding("BindingContext.TileHeader", source: Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
            ActivityTileHeaderLabel.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.StepsDetails_PrimaryTextColor");
            SpcContainer12.Children.Add(ActivityTileHeaderLabel);
            Microsoft.Maui.Controls.Label DashboardinfoIcon = new Microsoft.Maui.Controls.Label();
            DashboardinfoIcon.SetDynamicResource(Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
            DashboardinfoIcon.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            DashboardinfoIcon.SetValue(Microsoft.Maui.Controls.Label.PaddingProperty, new Microsoft.Maui.Thickness(5, 0, 0, 0));
            DashboardinfoIcon.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
            // The text is a single private-use character, so it appears as an icon only when the
            // applied style supplies a font that defines it.
            DashboardinfoIcon.SetValue(Microsoft.Maui.Controls.Label.TextProperty, "\uE904");
            DashboardinfoIcon.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.StepsDetails_PrimaryTextColor");
            Microsoft.Maui.Controls.TapGestureRecognizer DashboardinfoIconTapGesture = new Microsoft.Maui.Controls.TapGestureRecognizer();
            // A single tap runs the bound command with the Activity popup type as its parameter.
            // If nothing is bound, the tap does nothing.
            DashboardinfoIconTapGesture.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new Microsoft.Maui.Controls.Binding("BindingContext.ActivityTileInfoIconCommand", source: Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
            DashboardinfoIconTapGesture.SetValue(Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, Component.Wellbeing.NormeVan.Helper.InfoPopupType.Activity);
            DashboardinfoIconTapGesture.SetValue(Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            DashboardinfoIcon.GestureRecognizers.Add(DashboardinfoIconTapGesture);
            SpcContainer12.Children.Add(DashboardinfoIcon);
            ActivityTile.Children.Add(SpcContainer12);
            Component.Wellbeing.NormeVan.MAUI.Views.StepCounter.StepCounterDailyProgressView SpcContainer15 = new Component.Wellbeing.NormeVan.MAUI.Views.StepCounter.StepCounterDailyProgressView();
            SpcContainer15.SetValue(Microsoft.Maui.Controls.Grid.RowProperty, 2);
            SpcContainer15.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
            SpcContainer15.SetValue(Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 3);
            // Rebinding the progress view's BindingContext to DailyProgressViewModel makes the
            // bindings inside that view resolve against the sub-model instead of the tile's own
            // context.
            SpcContainer15.SetBinding(Microsoft.Maui.Controls.BindableObject.BindingContextProperty, new Microsoft.Maui.Controls.Binding("BindingContext.DailyProgressViewModel", source: Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
            ActivityTile.Children.Add(SpcContainer15);
            // This ContentView has no content of its own. What it shows comes from the control
            // template stored under "Wellbeing.ActivityTileStepsImage", centred in column 3 across
            // all three rows.
            Microsoft.Maui.Controls.ContentView SpcControlContainer = new Microsoft.Maui.Controls.ContentView();
            SpcControlContainer.SetValue(Microsoft.Maui.Controls.Grid.RowProperty, 0);
            SpcControlContainer.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 3);
            SpcControlContainer.SetValue(Microsoft.Maui.Controls.Grid.RowSpanProperty, 3);
            SpcControlContainer.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            SpcControlContainer.SetValue(Microsoft.Maui.Controls.View.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            SpcControlContainer.SetDynamicResource(Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.ActivityTileStepsImage");
            ActivityTile.Children.Add(SpcControlContainer);
            // The Grid becomes the Border's content only after all of its children are added, so
            // the returned Border holds the finished tile.
            __BuildActivityTile.SetValue(Microsoft.Maui.Controls.Border.ContentProperty, ActivityTile);
            return __BuildActivityTile;
        }
    }
}
