/*
 * Builds an icon label whose style and size follow resource keys and whose color binds to the
 * templated parent.
 */
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat
{
	public partial class ThemableResources : ResourceDictionary
	{
		private object LoadDataTemplate()
		{
			var label = new Label();
			// Dynamic resources re-resolve when the dictionary changes, so switching themes
			// restyles existing labels.
			label.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ThemedFontIconStyle");
			label.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.TargetSettingsStepsImageSize");
			label.SetValue(Label.TextProperty, "\uE914");
			// TemplateBinding resolves against the templated parent, not the label's own
			// BindingContext.
			label.SetBinding(Label.TextColorProperty, new TemplateBinding("BindingContext.TargetSettingsColor"));
			return label;
		}
	}
}
