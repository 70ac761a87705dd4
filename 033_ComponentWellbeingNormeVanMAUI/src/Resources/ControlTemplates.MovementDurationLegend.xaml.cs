/*
 * Builds, in code, a three-row legend for a movement chart: moderate movement, fast movement, then
 * an average-data legend. Each of the first two rows holds an icon, a translated title, and an
 * hours label and a minutes label, all coloured by one dynamic colour resource. The duration
 * labels and the third row bind through the templated parent's BindingContext, so they only
 * resolve inside a ControlTemplate whose parent's BindingContext exposes
 * ModerateMovementDisplayViewModel, FastMovementDisplayViewModel and ShouldShowAverageDataLegend.
 * The third row's template is looked up in this dictionary first, then in the application
 * resources.
 */
#pragma warning disable
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
	public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		/// <summary>
		/// Text given to every legend icon label.
		/// </summary>
		private const string LegendIconGlyph = "\uE909";
		/// <summary>
		/// These keys are applied with SetDynamicResource, so replacing a resource later updates
		/// the labels, and a missing key leaves the property at its default.
		/// </summary>
		private const string DurationLabelStyleKey = "Wellbeing.ChartActivityModerateLabelStyle";
		private const string LegendIconStyleKey = "Wellbeing.ActivityChartModerateLegendIconStyle";
		private const string ModerateColorKey = "Wellbeing.History_ModerateActivity_Chart_Legend_PrimaryColor";
		private const string FastColorKey = "Wellbeing.History_FastActivity_Chart_Legend_PrimaryColor";

		private View CreateMovementDurationLegend()
		{
			// Row 0 is moderate, row 1 is fast and row 2 is the average legend; Auto heights let a
			// row shrink when its content is hidden.
			var grid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto)
				},
				RowSpacing = 2d
			};

			var moderateRow = new HorizontalStackLayout
			{
				Spacing = 6d,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetRow(moderateRow, 0);
			moderateRow.Children.Add(CreateLegendIcon("TA-ModerateMovementLegendLabel", ModerateColorKey));

			var moderateTitle = new Label { AutomationId = "TA-ModerateMovementLabel" };
			moderateTitle.SetDynamicResource(VisualElement.StyleProperty, DurationLabelStyleKey);
			moderateTitle.SetDynamicResource(Label.TextColorProperty, ModerateColorKey);
			// The moderate title sets Text while the fast title sets a one-span FormattedText;
			// both show a translated string.
			moderateTitle.Text = Translate("Wellbeing_HistoryChart_Moderate_Activity");
			moderateRow.Children.Add(moderateTitle);

			// Hours and minutes each have their own visibility flag, so either, both or neither
			// may show.
			moderateRow.Children.Add(CreateDurationLabel("TA-ModerateMovementDuration", ModerateColorKey,
				"ModerateMovementDisplayViewModel", "ShouldShowTotalHours", "Hours", "HoursAbbreviation"));
			moderateRow.Children.Add(CreateDurationLabel("TA-ModerateMovementDuration", ModerateColorKey,
				"ModerateMovementDisplayViewModel", "ShouldShowTotalMinutes", "TotalMinutes", "MinutesAbbreviation"));
			grid.Children.Add(moderateRow);

			var fastRow = new HorizontalStackLayout
			{
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Spacing = 6d,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetRow(fastRow, 1);
			fastRow.Children.Add(CreateLegendIcon("TA-ModerateMovementLegendLabel", FastColorKey));

			var fastTitle = new Label { AutomationId = "TA-FastMovementLabel" };
			fastTitle.SetDynamicResource(VisualElement.StyleProperty, DurationLabelStyleKey);
			fastTitle.SetDynamicResource(Label.TextColorProperty, FastColorKey);
			fastTitle.FormattedText = new FormattedString
			{
				Spans = { new Span { Text = Translate("Wellbeing_HistoryChart_Fast_Activity") } }
			};
			fastRow.Children.Add(fastTitle);

			fastRow.Children.Add(CreateDurationLabel("TA-FastMovementDuration", FastColorKey,
				"FastMovementDisplayViewModel", "ShouldShowTotalHours", "Hours", "HoursAbbreviation"));
			fastRow.Children.Add(CreateDurationLabel("TA-FastMovementDuration", FastColorKey,
				"FastMovementDisplayViewModel", "ShouldShowTotalMinutes", "TotalMinutes", "MinutesAbbreviation"));
			grid.Children.Add(fastRow);

			var averageLegend = new TemplatedView();
			Grid.SetRow(averageLegend, 2);
			// Handing on the parent's BindingContext lets the nested template bind to the same
			// data, and IsVisible follows ShouldShowAverageDataLegend.
			averageLegend.SetBinding(BindableObject.BindingContextProperty, TemplatedParentBinding("BindingContext"));
			averageLegend.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.ShouldShowAverageDataLegend"));
			// FindControlTemplate returns null when the key is found in neither dictionary.
			averageLegend.ControlTemplate = FindControlTemplate("Wellbeing.AverageDataLegendField");
			grid.Children.Add(averageLegend);

			return grid;
		}

		private static Label CreateLegendIcon(string automationId, string colorKey)
		{
			var icon = new Label { AutomationId = automationId };
			icon.SetDynamicResource(VisualElement.StyleProperty, LegendIconStyleKey);
			icon.SetDynamicResource(Label.TextColorProperty, colorKey);
			icon.Text = LegendIconGlyph;
			return icon;
		}

		private static Label CreateDurationLabel(string automationId, string colorKey, string viewModelName,
			string visibilityProperty, string valueProperty, string abbreviationProperty)
		{
			// For example, "FastMovementDisplayViewModel" with "Hours" gives the path
			// "BindingContext.FastMovementDisplayViewModel.Hours".
			string prefix = "BindingContext." + viewModelName + ".";

			var label = new Label { AutomationId = automationId };
			label.SetDynamicResource(VisualElement.StyleProperty, DurationLabelStyleKey);
			label.SetDynamicResource(Label.TextColorProperty, colorKey);
			label.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding(prefix + visibilityProperty));

			var value = new Span();
			value.SetBinding(Span.TextProperty, TemplatedParentBinding(prefix + valueProperty));
			var abbreviation = new Span();
			abbreviation.SetBinding(Span.TextProperty, TemplatedParentBinding(prefix + abbreviationProperty));

			// The spans join as value, a space, then the abbreviation; for example, 45 and "min"
			// render as "45 min".
			label.FormattedText = new FormattedString
			{
				Spans = { value, new Span { Text = " " }, abbreviation }
			};
			return label;
		}

		private static Binding TemplatedParentBinding(string path)
		{
			// TemplatedParent resolves to the control that applies the enclosing ControlTemplate,
			// so outside such a template these bindings find no source.
			return new Binding(path, source: RelativeBindingSource.TemplatedParent);
		}

		private static string Translate(string key)
		{
			// ProvideValue is called with no service provider, and the direct cast throws if the
			// result is not a string.
			return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
		}

		private ControlTemplate FindControlTemplate(string key)
		{
			// The local dictionary wins over application resources, and `as` yields null when the
			// key holds something other than a ControlTemplate.
			if (TryGetValue(key, out object value))
				return value as ControlTemplate;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value as ControlTemplate;
			return null;
		}
	}
}
