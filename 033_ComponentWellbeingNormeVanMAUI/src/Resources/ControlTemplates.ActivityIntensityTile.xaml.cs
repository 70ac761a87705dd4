/*
 * Builds, in code, the visual tree for a dashboard tile that shows minutes of moderate and of fast
 * activity, each with a translated title, a tappable info icon and an image. A bordered four-row,
 * two-column grid holds the two sections stacked in the left column, with each section's image
 * beside it in the right column. Colours, sizes, styles and image templates come from dynamic
 * resources keyed by string, so they follow whatever the resource dictionaries hold. Minutes, unit
 * text and the info command are bound through the templated parent's BindingContext, so the
 * control that uses this template must carry the view model.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources;

public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
	private sealed partial class ActivityIntensityTileTemplate
	{
		/// <summary>
		/// Each call builds a new, independent tree of controls and returns its root Border typed
		/// as object, so every control using the template gets its own copy and its own bindings.
		/// Nothing is cached or shared between calls.
		/// </summary>
		internal object LoadDataTemplate()
		{
			// The Border is the root of the returned tree and gets the grid as its content at the
			// end.
			var tileBorder = new global::Microsoft.Maui.Controls.Border();
			// The root gets its own fresh name scope, as templated content normally does, so name
			// lookups inside this tile resolve within the tile and not in the page that hosts it.
			global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(tileBorder, new global::Microsoft.Maui.Controls.Internals.NameScope());
			// SetDynamicResource keeps looking the key up, so if the resource is replaced at run
			// time (for example on a theme change) the tile updates. If a key is not found, the
			// property keeps its default value.
			tileBorder.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
			tileBorder.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, "Wellbeing.TileHeightRequest");
			// The background is taken from the resource key as named here; both sections and the
			// whole tile share this one background.
			tileBorder.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, "Wellbeing.FastActivity_Tile_SecondaryTextColor");
			tileBorder.SetDynamicResource(global::Microsoft.Maui.Controls.Border.StrokeProperty, "Wellbeing.FastActivity_Tile_BorderColor");

			// The content grid lays out the two sections: rows 0 and 1 are the moderate header and
			// its minutes, rows 2 and 3 the fast header and its minutes, while column 1 holds the
			// two images.
			var contentGrid = new global::Microsoft.Maui.Controls.Grid();
			// Star widths 75 and 25 split the width 3:1. For example, a tile 330 wide loses 15 on
			// each side to the grid margin, leaving 300, so the text column gets 225 and the image
			// column 75.
			contentGrid.ColumnDefinitions = new global::Microsoft.Maui.Controls.ColumnDefinitionCollection(
				new global::Microsoft.Maui.Controls.ColumnDefinition(new global::Microsoft.Maui.GridLength(75, global::Microsoft.Maui.GridUnitType.Star)),
				new global::Microsoft.Maui.Controls.ColumnDefinition(new global::Microsoft.Maui.GridLength(25, global::Microsoft.Maui.GridUnitType.Star)));
			// All four rows are Auto, so the tile height follows the content, within whatever
			// height the tile style and height resource request.
			contentGrid.RowDefinitions = new global::Microsoft.Maui.Controls.RowDefinitionCollection(
				new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
				new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
				new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto),
				new global::Microsoft.Maui.Controls.RowDefinition(global::Microsoft.Maui.GridLength.Auto));
			// A uniform 15 margin keeps the text and images off the border stroke on every side.
			contentGrid.Margin = new global::Microsoft.Maui.Thickness(15);
			contentGrid.RowSpacing = 0;

			// The header row places the title and the info icon side by side, left aligned in
			// column 0.
			var moderateHeader = new global::Microsoft.Maui.Controls.StackLayout();
			((global::Microsoft.Maui.Controls.BindableObject)moderateHeader).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
			((global::Microsoft.Maui.Controls.BindableObject)moderateHeader).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
			((global::Microsoft.Maui.Controls.BindableObject)moderateHeader).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
			moderateHeader.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal;

			var moderateTitleLabel = new global::Microsoft.Maui.Controls.Label();
			// The title is a translation key resolved once here through the markup extension, and
			// the result is stored as a plain string. It is not a binding, so a later language
			// change does not update an already built tile.
			var moderateTitleTranslation = new global::Component.Wellbeing.NormeVan.MAUI.Extensions.TranslateExtension();
			moderateTitleTranslation.Text = "Wellbeing_Activity_Moderate_Tile_Title";
			// ProvideValue is called with no service provider, so the extension must work without
			// one; the cast to string fails with an exception if it returns any other type.
			moderateTitleLabel.Text = (string)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)moderateTitleTranslation).ProvideValue(null!);
			moderateTitleLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileSecondaryLabelStyle");
			moderateTitleLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			moderateHeader.Children.Add(moderateTitleLabel);

			// The info icon is a label whose text is a single glyph drawn in the font set by the
			// icon style, with 5 of left padding to separate it from the title.
			var moderateInfoIconLabel = new global::Microsoft.Maui.Controls.Label();
			moderateInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
			((global::Microsoft.Maui.Controls.BindableObject)moderateInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
			((global::Microsoft.Maui.Controls.BindableObject)moderateInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.Label.PaddingProperty, new global::Microsoft.Maui.Thickness(5, 0, 0, 0));
			// The style is applied after font size and padding. Those values are set directly on
			// the label, so they stay in place whatever the style also sets.
			moderateInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
			((global::Microsoft.Maui.Controls.BindableObject)moderateInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "\uE904");
			moderateInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			// Tapping the icon once runs the command found on the templated parent's
			// BindingContext. If that context has no such command, the binding resolves to nothing
			// and the tap does nothing.
			var moderateInfoTap = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
			// Both info icons bind the same command and are told apart only by the enum value
			// passed as CommandParameter, here the moderate one.
			moderateInfoTap.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.ActivityTileInfoIconCommand", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			((global::Microsoft.Maui.Controls.BindableObject)moderateInfoTap).SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, global::Component.Wellbeing.NormeVan.Helper.InfoPopupType.ActivityModerateInformation);
			((global::Microsoft.Maui.Controls.BindableObject)moderateInfoTap).SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
			// The recognizer is attached to the icon label only, so taps on the title text do not
			// open the info.
			moderateInfoIconLabel.GestureRecognizers.Add(moderateInfoTap);
			moderateHeader.Children.Add(moderateInfoIconLabel);
			// The header goes into row 0, column 0, taken from the attached Grid properties set on
			// it above.
			contentGrid.Children.Add(moderateHeader);

			// The bottom padding of 10 separates the moderate minutes from the fast header below.
			// The fast progress grid has no such padding, so the tile's last row ends at the grid
			// margin.
			var moderateProgressGrid = new global::Microsoft.Maui.Controls.Grid();
			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressGrid).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressGrid).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressGrid).SetValue(global::Microsoft.Maui.Controls.Layout.PaddingProperty, new global::Microsoft.Maui.Thickness(0, 0, 0, 10));

			// The label shows one formatted line made of three spans: the minutes, a spacer and
			// the unit.
			var moderateProgressLabel = new global::Microsoft.Maui.Controls.Label();
			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressLabel).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressLabel).SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			// Spans render in the order they are added: minutes, then space, then unit.
			var moderateProgressText = new global::Microsoft.Maui.Controls.FormattedString();

			// The same automation id is set on both minutes and both unit spans, so a lookup by
			// this id alone does not single out one of them.
			var moderateMinutesSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)moderateMinutesSpan).SetValue(global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-TodayActivity");
			moderateMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.StyleProperty, "Wellbeing.ActivityTileDailyProgressLabelStyle");
			// The minutes text is bound through the templated parent. With TotalMinutes at 45,
			// this span shows 45 in the extra large size, and the unit span then follows the
			// spacer.
			moderateMinutesSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.DailyModerateMovementDisplayViewModel.TotalMinutes", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			moderateMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			moderateMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.ExtraLargeFontSize");
			moderateProgressText.Spans.Add(moderateMinutesSpan);

			// The spacer is a fixed single space whose font size comes from the header size
			// resource, so the gap width follows that size and not the number's size or the unit's
			// size.
			var moderateSpacerSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)moderateSpacerSpan).SetValue(global::Microsoft.Maui.Controls.Span.TextProperty, " ");
			moderateSpacerSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.HeaderFontSize");
			moderateProgressText.Spans.Add(moderateSpacerSpan);

			// The unit text is bound as well, so its wording comes from the view model and is
			// shown in the default font size, smaller than the number.
			var moderateUnitSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)moderateUnitSpan).SetValue(global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-TodayActivity");
			moderateUnitSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.DailyModerateMovementDisplayViewModel.MinutesAbbreviation", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			moderateUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.StyleProperty, "Wellbeing.ActivityTileDailyProgressLabelStyle");
			moderateUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			moderateUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.DefaultFontSize");
			moderateProgressText.Spans.Add(moderateUnitSpan);

			((global::Microsoft.Maui.Controls.BindableObject)moderateProgressLabel).SetValue(global::Microsoft.Maui.Controls.Label.FormattedTextProperty, moderateProgressText);
			// The progress label sits in a grid of its own, which is placed in row 1, column 0, so
			// the padding applies around the label as a whole.
			moderateProgressGrid.Children.Add(moderateProgressLabel);
			contentGrid.Children.Add(moderateProgressGrid);

			// The fast section repeats the moderate layout, placed in rows 2 and 3 with its own
			// title key and its own view model path.
			var fastHeader = new global::Microsoft.Maui.Controls.StackLayout();
			((global::Microsoft.Maui.Controls.BindableObject)fastHeader).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
			((global::Microsoft.Maui.Controls.BindableObject)fastHeader).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
			((global::Microsoft.Maui.Controls.BindableObject)fastHeader).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
			fastHeader.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal;

			// This title is also resolved once when the tree is built and is not updated
			// afterwards.
			var fastTitleLabel = new global::Microsoft.Maui.Controls.Label();
			var fastTitleTranslation = new global::Component.Wellbeing.NormeVan.MAUI.Extensions.TranslateExtension();
			fastTitleTranslation.Text = "Wellbeing_Activity_Fast_Tile_Title";
			fastTitleLabel.Text = (string)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fastTitleTranslation).ProvideValue(null!);
			fastTitleLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.ActivityTileSecondaryLabelStyle");
			fastTitleLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			fastHeader.Children.Add(fastTitleLabel);

			// The fast icon matches the moderate one in glyph, size, padding, style and colour;
			// only its command parameter differs.
			var fastInfoIconLabel = new global::Microsoft.Maui.Controls.Label();
			fastInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
			((global::Microsoft.Maui.Controls.BindableObject)fastInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
			((global::Microsoft.Maui.Controls.BindableObject)fastInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.Label.PaddingProperty, new global::Microsoft.Maui.Thickness(5, 0, 0, 0));
			fastInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
			((global::Microsoft.Maui.Controls.BindableObject)fastInfoIconLabel).SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "\uE904");
			fastInfoIconLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			// The same bound command is used as for the moderate icon, and the enum value passed
			// selects the fast information.
			var fastInfoTap = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
			fastInfoTap.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.ActivityTileInfoIconCommand", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			((global::Microsoft.Maui.Controls.BindableObject)fastInfoTap).SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, global::Component.Wellbeing.NormeVan.Helper.InfoPopupType.ActivityFastInformation);
			((global::Microsoft.Maui.Controls.BindableObject)fastInfoTap).SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
			fastInfoIconLabel.GestureRecognizers.Add(fastInfoTap);
			fastHeader.Children.Add(fastInfoIconLabel);
			contentGrid.Children.Add(fastHeader);

			// Row 3 holds the fast minutes and, unlike row 1, gets no bottom padding.
			var fastProgressGrid = new global::Microsoft.Maui.Controls.Grid();
			((global::Microsoft.Maui.Controls.BindableObject)fastProgressGrid).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 3);
			((global::Microsoft.Maui.Controls.BindableObject)fastProgressGrid).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);

			// The fast label keeps the same left alignment and vertical centring as the moderate
			// label, so the two number lines line up.
			var fastProgressLabel = new global::Microsoft.Maui.Controls.Label();
			((global::Microsoft.Maui.Controls.BindableObject)fastProgressLabel).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
			((global::Microsoft.Maui.Controls.BindableObject)fastProgressLabel).SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			var fastProgressText = new global::Microsoft.Maui.Controls.FormattedString();

			// The minutes for this section come from the fast movement view model under the
			// templated parent's BindingContext.
			var fastMinutesSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)fastMinutesSpan).SetValue(global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-TodayActivity");
			fastMinutesSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.DailyFastMovementDisplayViewModel.TotalMinutes", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			fastMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.StyleProperty, "Wellbeing.ActivityTileDailyProgressLabelStyle");
			fastMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			fastMinutesSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.ExtraLargeFontSize");
			fastProgressText.Spans.Add(fastMinutesSpan);

			// The spacer again uses the header font size, so both sections show the same gap
			// between number and unit.
			var fastSpacerSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)fastSpacerSpan).SetValue(global::Microsoft.Maui.Controls.Span.TextProperty, " ");
			fastSpacerSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.HeaderFontSize");
			fastProgressText.Spans.Add(fastSpacerSpan);

			var fastUnitSpan = new global::Microsoft.Maui.Controls.Span();
			((global::Microsoft.Maui.Controls.BindableObject)fastUnitSpan).SetValue(global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-TodayActivity");
			// The unit binding reads the abbreviation from the fast view model, so each section
			// can show its own unit text.
			fastUnitSpan.SetBinding(global::Microsoft.Maui.Controls.Span.TextProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext.DailyFastMovementDisplayViewModel.MinutesAbbreviation", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
			fastUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.StyleProperty, "Wellbeing.ActivityTileDailyProgressLabelStyle");
			fastUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.TextColorProperty, "Wellbeing.FastActivity_Tile_PrimaryTextColor");
			fastUnitSpan.SetDynamicResource(global::Microsoft.Maui.Controls.Span.FontSizeProperty, "Wellbeing.DefaultFontSize");
			fastProgressText.Spans.Add(fastUnitSpan);

			((global::Microsoft.Maui.Controls.BindableObject)fastProgressLabel).SetValue(global::Microsoft.Maui.Controls.Label.FormattedTextProperty, fastProgressText);
			// The fast progress grid is added last among the text elements and is placed by its
			// Row 3 attached value, not by the order it is added in.
			fastProgressGrid.Children.Add(fastProgressLabel);
			contentGrid.Children.Add(fastProgressGrid);

			// This image container spans rows 0 and 1 in column 1, so it sits beside the moderate
			// header and minutes. A left margin of 7 keeps it off the text column.
			var moderateImageView = new global::Microsoft.Maui.Controls.ContentView();
			((global::Microsoft.Maui.Controls.BindableObject)moderateImageView).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
			((global::Microsoft.Maui.Controls.BindableObject)moderateImageView).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
			((global::Microsoft.Maui.Controls.BindableObject)moderateImageView).SetValue(global::Microsoft.Maui.Controls.Grid.RowSpanProperty, 2);
			((global::Microsoft.Maui.Controls.BindableObject)moderateImageView).SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(7, 0, 0, 0));
			// The image itself comes from a control template looked up by resource key. If the key
			// is missing, the ContentView stays empty and the column just holds blank space.
			moderateImageView.SetDynamicResource(global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.ActivityTileModerateMovementImage");
			((global::Microsoft.Maui.Controls.BindableObject)moderateImageView).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
			contentGrid.Children.Add(moderateImageView);

			// The fast image spans rows 2 and 3 beside the fast section. Unlike the moderate image
			// it has no left margin, so the two images can sit at slightly different positions in
			// the column.
			var fastImageView = new global::Microsoft.Maui.Controls.ContentView();
			((global::Microsoft.Maui.Controls.BindableObject)fastImageView).SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
			((global::Microsoft.Maui.Controls.BindableObject)fastImageView).SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
			((global::Microsoft.Maui.Controls.BindableObject)fastImageView).SetValue(global::Microsoft.Maui.Controls.Grid.RowSpanProperty, 2);
			// The fast image comes from its own control template key, so it can change
			// independently of the moderate image.
			fastImageView.SetDynamicResource(global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, "Wellbeing.ActivityTileFastMovementImage");
			((global::Microsoft.Maui.Controls.BindableObject)fastImageView).SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
			contentGrid.Children.Add(fastImageView);

			// The grid becomes the Border's content only after all children have been added, so
			// the whole tree is complete before the root is handed back.
			tileBorder.Content = contentGrid;
			// The caller receives the Border as object. Bindings stay unresolved until the tree is
			// attached under a templated parent that has a BindingContext.
			return tileBorder;
		}
	}
}
