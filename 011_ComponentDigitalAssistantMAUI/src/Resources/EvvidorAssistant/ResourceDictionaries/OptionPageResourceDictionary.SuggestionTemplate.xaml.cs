/*
 * Builds a suggestion card's visual tree in code: a Frame holding a Grid where a label stack and a
 * transparent button share one cell. The labels and button bind to Suggestion, DetailText and
 * Interaction on the data context. Styles given by key through SetDynamicResource are applied
 * again if the resource changes. Converters and the button style are looked up once, while the
 * tree is built, through FindStaticResource.
 */
namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

public partial class OptionPageResourceDictionary
{
    private sealed partial class cp
    {
        internal object LoadDataTemplate()
        {
            var frame = new Frame();
            // Gives each built frame its own name scope.
            NameScope.SetNameScope(frame, new NameScope());
            frame.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionOptionFrameStyle");

            var grid = new Grid();
            grid.RowSpacing = 0d;

            var stack = new VerticalStackLayout();
            stack.VerticalOptions = LayoutOptions.Center;
            stack.Spacing = 0d;

            var suggestionLabel = new Label();
            suggestionLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionWizardLabelStyle");
            suggestionLabel.SetBinding(Label.TextProperty, new Binding("Suggestion"));
            stack.Children.Add(suggestionLabel);

            var detailLabel = new Label();
            detailLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionWizardDetailLabelStyle");
            detailLabel.SetBinding(Label.TextProperty, new Binding("DetailText"));
            // Visibility follows the same DetailText through the converter, so the detail line
            // depends on whether text is present.
            detailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DetailText", converter: (IValueConverter)FindStaticResource("StringNullOrEmptyBoolConverter")));
            stack.Children.Add(detailLabel);

            grid.Children.Add(stack);

            var button = new Button();
            button.SetDynamicResource(Button.CornerRadiusProperty, "EvvidorCornerRadius");
            button.BackgroundColor = Colors.Transparent;
            button.SetBinding(Button.CommandProperty, new Binding("Interaction", converter: (IValueConverter)FindStaticResource("AsyncFuncToCommandConverter")));
            // The local BackgroundColor set above takes precedence over any background from this
            // style.
            button.SetValue(VisualElement.StyleProperty, FindStaticResource("CustomButtonStyle"));
            // The button has no row or column set, so it shares the stack's cell and lies over the
            // labels, taking taps across the card.
            grid.Children.Add(button);

            frame.Content = grid;
            return frame;
        }

        private object FindStaticResource(string key)
        {
            // The first ResourceDictionary in parentValues that holds the key wins, and entries of
            // other types are skipped.
            foreach (var parent in parentValues)
            {
                if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value))
                {
                    return value;
                }
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
            {
                return applicationValue;
            }

            // A missing key makes template creation fail.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
