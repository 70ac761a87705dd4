/*
 * Builds in code the view for an error-message data template: a four-row grid holding a styled
 * frame with a tinted image, then labels for the start, steps and end of the message. Each control
 * takes its text or image through bindings on whatever binding context the template is applied to,
 * and its style and tint through dynamic resources looked up by key.
 */
namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

using Component.DigitalAssistant.MAUI.Views.Utilities;
using FFImageLoading.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

public partial class ExceptionPageResourceDictionary : ResourceDictionary {
    private sealed partial class ca {
        /// <summary>
        /// Creates a new grid on every call, so each templated item gets its own controls.
        /// </summary>
        internal object LoadDataTemplate() {
            var grid = new Grid();
            // Four auto-height rows, one for each child placed with Grid.SetRow below (rows 0 to
            // 3); each row sizes to its content.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var frame = new Frame();
            frame.Margin = new Thickness(0d, 0d, 0d, 15d);
            Grid.SetRow(frame, 0);
            // A dynamic resource re-applies the style if the resource under that key is replaced
            // at runtime.
            frame.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.TextContentTemplateStyle");

            var image = new TintedSvgCachedImage();
            image.SetBinding(CachedImage.SourceProperty, "ImageUri");
            image.SetDynamicResource(TintedSvgCachedImage.TintColorProperty, "PrimaryContentColor");
            image.HeightRequest = 50d;
            image.VerticalOptions = LayoutOptions.EndAndExpand;
            frame.Content = image;
            grid.Children.Add(frame);

            var startLabel = new Label();
            startLabel.Margin = new Thickness(20d, 0d, 20d, 25d);
            Grid.SetRow(startLabel, 1);
            startLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.DetailTextLabelStyleBold");
            startLabel.SetBinding(Label.TextProperty, "MessageStart");
            // Local values take precedence over style setters, so this size holds whatever the
            // style sets.
            startLabel.FontSize = 20d;
            startLabel.LineHeight = 1.2d;
            grid.Children.Add(startLabel);

            var stepsLabel = new Label();
            // The left margin of 25, against 20 for the start label, indents the steps text by 5
            // units.
            stepsLabel.Margin = new Thickness(25d, 0d, 20d, 35d);
            Grid.SetRow(stepsLabel, 2);
            stepsLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.DetailTextLabelStyle");
            stepsLabel.SetBinding(Label.TextProperty, "MessageSteps");
            stepsLabel.HorizontalTextAlignment = TextAlignment.Start;
            stepsLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            stepsLabel.FontSize = 16d;
            stepsLabel.LineHeight = 1.5d;
            grid.Children.Add(stepsLabel);

            var endLabel = new Label();
            Grid.SetRow(endLabel, 3);
            endLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.DetailTextLabelStyleBold");
            endLabel.FontSize = 16d;
            endLabel.SetBinding(Label.TextProperty, "MessageEnd");
            grid.Children.Add(endLabel);

            return grid;
        }
    }
}
