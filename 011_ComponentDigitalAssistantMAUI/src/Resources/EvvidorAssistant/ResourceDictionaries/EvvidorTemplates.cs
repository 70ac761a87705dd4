/*
 * Builds in code the views that the wizard pages' data templates produce for each kind of chat
 * element. Each factory returns a fresh view tree whose bindings name properties of the element it
 * will be bound to, such as Message, Title or Interaction, so the trees hold no data of their own.
 * Looks come through Styled, which attaches a style by dynamic resource key; the key is resolved
 * against whichever dictionary hosts the template. Interactive elements get a TapArea laid over
 * their content, added last so it sits on top and receives the taps.
 */
using Component.DigitalAssistant.MAUI.Converters;
using FFImageLoading.Maui;
using SkiaSharp.Extended.UI.Controls;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

/// <summary>
/// The chat-element views that the wizard pages' dictionaries share, built after the templates of
/// SolutionPageResourceDictionary.xaml. Styles are dynamic resources, so each page dictionary
/// styles them its own way.
/// </summary>
internal static class EvvidorTemplates
{
    /// <summary>
    /// An invisible label, used for elements that should show nothing in a list.
    /// </summary>
    internal static object Hidden() => new Label { IsVisible = false };

    internal static object TextContent()
    {
        var label = Styled(new Label(), "DigitalAssistant.TextContentLabelStyle");
        label.SetBinding(Label.TextProperty, "Message");
        // The scroll view lets a long message scroll inside whatever height a page style gives the
        // border.
        return Styled(new Border { Content = new ScrollView { Content = label } }, "DigitalAssistant.TextContentTemplateStyle");
    }

    internal static object Suggestion() => SuggestionTile(withIcon: false);

    internal static object SuggestionWithIcon() => SuggestionTile(withIcon: true);

    internal static object Programming()
    {
        // A RepeatCount of -1 loops the animation without end.
        var animation = new SKLottieView { RepeatCount = -1, HeightRequest = 40 };
        // The animation source is derived from SolutionAction through the converter, and the
        // animation shows only while ProgrammingInProgress is true.
        animation.SetBinding(SKLottieView.SourceProperty, new Binding("SolutionAction", converter: new SolutionActionToAnimationConverter()));
        animation.SetBinding(VisualElement.IsVisibleProperty, "ProgrammingInProgress");
        var title = Styled(new Label(), "DigitalAssistant.ProgrammingLabelStyle");
        title.SetBinding(Label.TextProperty, "Title");
        var message = Styled(new Label(), "DigitalAssistant.ProgrammingLabelStyle");
        message.SetBinding(Label.TextProperty, "Message");
        // FontOpacity dims the message without affecting the title.
        message.SetBinding(VisualElement.OpacityProperty, "FontOpacity");
        return Styled(new Frame { Content = new VerticalStackLayout { Children = { animation, title, message } } }, "DigitalAssistant.ProgrammingTemplateStyle");
    }

    internal static object Animation()
    {
        var animation = new SKLottieView { RepeatCount = -1, HeightRequest = 60 };
        animation.SetBinding(SKLottieView.SourceProperty, "LottieAnimation");
        return animation;
    }

    internal static object VideoContent()
    {
        var title = Styled(new Label(), "DigitalAssistant.VideoTitleLabelStyle");
        title.SetBinding(Label.TextProperty, "Title");
        var description = Styled(new Label(), "DigitalAssistant.VideoDescriptionLabelStyle");
        description.SetBinding(Label.TextProperty, "Description");
        var preview = new Image { Aspect = Aspect.AspectFill };
        preview.SetBinding(Image.SourceProperty, "ThumbnailPreviewImageUri");
        var playIcon = new CachedImage { Aspect = Aspect.AspectFit, HeightRequest = 90, WidthRequest = 90, Source = "icon_play.svg" };
        // Grid children share one cell here, so the preview, play icon and tap area stack in that
        // order, with the tap area last and uppermost.
        var player = new Grid { Children = { preview, playIcon, TapArea() } };
        Grid.SetRow(description, 1);
        Grid.SetRow(player, 2);
        // The title goes in row 0 and the description in row 1, both sized to content; the player
        // in row 2 takes the remaining height.
        var grid = new Grid { RowDefinitions = { new(GridLength.Auto), new(GridLength.Auto), new(GridLength.Star) }, Children = { title, description, player } };
        return Styled(new Frame { Content = grid }, "DigitalAssistant.VideoTemplateStyle");
    }

    internal static object ImageContent()
    {
        var title = Styled(new Label(), "DigitalAssistant.VideoDescriptionTextLabelStyle");
        title.SetBinding(Label.TextProperty, "Title");
        var image = new Image { Aspect = Aspect.AspectFit };
        image.SetBinding(Image.SourceProperty, "ImageUri");
        // The fixed height of 230 bounds the image area, which AspectFit fills without cropping;
        // the tap area covers the same cell.
        return new VerticalStackLayout { Children = { title, new Grid { HeightRequest = 230, Children = { image, TapArea() } } } };
    }

    private static object SuggestionTile(bool withIcon)
    {
        // The icon variant swaps both the label and the frame style keys, so the page styles
        // decide how the icon and text share the tile.
        var label = Styled(new Label(), withIcon ? "DigitalAssistant.SuggestionWithIconTileLabelStyle" : "DigitalAssistant.SuggestionTileLabelStyle");
        label.SetBinding(Label.TextProperty, "Suggestion");
        var grid = new Grid { Children = { label } };
        if (withIcon)
        {
            var icon = Styled(new CachedImage(), "DigitalAssistant.SuggestionTileImageStyle");
            icon.SetBinding(Image.SourceProperty, "ImageUri");
            // Added after the label so it draws above it in the shared cell.
            grid.Children.Add(icon);
        }

        grid.Children.Add(TapArea());
        return Styled(new Frame { Content = grid }, withIcon ? "DigitalAssistant.SuggestionTileWithIconTemplateStyle" : "DigitalAssistant.SuggestionTileTemplateStyle");
    }

    /// <summary>
    /// A transparent button over the whole element that runs its Interaction.
    /// </summary>
    private static Button TapArea()
    {
        // The locally set transparent background takes precedence over any background in the
        // style, which supplies the rest of the look.
        var button = Styled(new Button { BackgroundColor = Colors.Transparent }, "CustomButtonStyle");
        // The element's Interaction reaches the button as its Command through the converter.
        button.SetBinding(Button.CommandProperty, new Binding("Interaction", converter: new AsyncFuncToCommandConverter()));
        return button;
    }

    private static T Styled<T>(T element, string styleKey) where T : VisualElement
    {
        // A dynamic resource is looked up at runtime and follows later changes to the key, so one
        // factory can serve every page dictionary.
        element.SetDynamicResource(VisualElement.StyleProperty, styleKey);
        return element;
    }
}
