/*
 * Builds a DataTemplate whose generated content is a single Label with IsVisible set to false.
 */
using Microsoft.Maui.Controls;
#nullable disable
namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;
public partial class ExceptionPageResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private static DataTemplate CreateHiddenLabelTemplate()
    {
        // The lambda runs each time the template creates content, so every item gets its own
        // Label.
        return new DataTemplate(() =>
        {
            var label = new Label();
            label.IsVisible = false;
            return label;
        });
    }
}
