/*
 * Builds the visual tree for one suggestion item: a styled frame whose grid stacks a title label
 * and a detail label, with a transparent button laid over them that runs the item's Interaction.
 * The labels and button bind to the item's Suggestion, DetailText and Interaction properties, and
 * converters are looked up by key when the tree is built.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

public partial class ExceptionPageResourceDictionary : ResourceDictionary
{
    private object LoadDataTemplate()
    {
        // Looks in this dictionary first, then in the application's resources, and returns null
        // when neither has the key, which leaves the bindings below without a converter.
        object FindResource(string key)
        {
            if (TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        var frame = new Frame();
        frame.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionOptionFrameStyle");

        var grid = new Grid();

        var verticalStackLayout = new VerticalStackLayout();
        verticalStackLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);

        var suggestionLabel = new Label();
        suggestionLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionWizardLabelStyle");
        suggestionLabel.SetBinding(Label.TextProperty, new Binding("Suggestion"));
        verticalStackLayout.Children.Add(suggestionLabel);

        var detailLabel = new Label();
        detailLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.SuggestionWizardDetailLabelStyle");
        detailLabel.SetBinding(Label.TextProperty, new Binding("DetailText"));
        detailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DetailText", converter: FindResource("StringNullOrEmptyBoolConverter") as IValueConverter));
        verticalStackLayout.Children.Add(detailLabel);

        grid.Children.Add(verticalStackLayout);

        var button = new Button();
        button.SetDynamicResource(Button.CornerRadiusProperty, "EvvidorCornerRadius");
        button.SetBinding(Button.CommandProperty, new Binding("Interaction", converter: FindResource("AsyncFuncToCommandConverter") as IValueConverter));
        button.SetValue(VisualElement.BackgroundColorProperty, Colors.Transparent);
        button.SetDynamicResource(VisualElement.StyleProperty, "CustomButtonStyle");
        // Added after the stack layout to the same grid cell, so it sits on top and receives taps
        // across the whole frame.
        grid.Children.Add(button);

        frame.SetValue(ContentView.ContentProperty, grid);
        return frame;
    }
}
