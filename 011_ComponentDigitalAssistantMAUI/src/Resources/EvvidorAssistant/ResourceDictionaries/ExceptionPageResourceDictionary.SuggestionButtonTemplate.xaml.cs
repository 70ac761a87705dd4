/*
 * Builds a button for a data template that takes a shared dynamic style, shows the bound item's
 * Suggestion text, and turns its Interaction into the button's command through a converter looked
 * up by key. The lookup searches parentValues in order, then the running application's resources,
 * and throws if neither holds the key.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

public partial class ExceptionPageResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class cc
    {
        internal object LoadDataTemplate()
        {
            var button = new Button();
            // A dynamic resource, so the button picks up later changes to that style entry.
            button.SetDynamicResource(VisualElement.StyleProperty, "EvvidorButtonStyle");
            button.SetBinding(Button.TextProperty, new Binding("Suggestion"));
            // If the key is not found, XamlParseException is thrown here and the template produces
            // no button.
            var converter = (IValueConverter)FindStaticResource("AsyncFuncToCommandConverter");
            button.SetBinding(Button.CommandProperty, new Binding("Interaction", converter: converter));
            return button;
        }

        private object FindStaticResource(string key)
        {
            if (parentValues != null)
            {
                foreach (var parent in parentValues)
                {
                    object resource;
                    // The first match wins, so the order of parentValues decides which same-key
                    // resource is used.
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out resource))
                        return resource;
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out resource))
                        return resource;
                    if (parent is Application application && application.Resources != null && application.Resources.TryGetValue(key, out resource))
                        return resource;
                }
            }

            object appResource;
            // Fallback used when parentValues is null or no parent holds the key.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out appResource))
                return appResource;

            throw new XamlParseException($"StaticResource not found for key {key}");
        }
    }
}
