/*
 * Picks a data template for each header item from the runtime type of its chat element. The
 * templates come from the settable properties, which are typically assigned in markup.
 */
using Component.DigitalAssistant.Chat.ChatElements;
using Microsoft.Maui.Controls;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;

public class HeaderItemTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// The null! initializers only silence nullability checks. The switch returns whatever each
    /// property holds, so every template should be assigned before selection runs.
    /// </summary>
    public DataTemplate HiddenDataTemplate { get; set; } = null!;
    public DataTemplate HeaderTextTemplate { get; set; } = null!;
    public DataTemplate TextContentTemplate { get; set; } = null!;
    public DataTemplate VideoContentTemplate { get; set; } = null!;
    public DataTemplate ImageContentTemplate { get; set; } = null!;
    public DataTemplate ProgrammingTemplate { get; set; } = null!;
    public DataTemplate AnimationTemplate { get; set; } = null!;

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Type patterns are tried in the listed order and the first match wins. A subclass of a
        // listed type therefore takes the first arm that fits it. Anything else, including a null
        // item, gets HiddenDataTemplate.
        return item switch
        {
            TextChatElement => TextContentTemplate,
            TextWithIconChatElement => HeaderTextTemplate,
            ProgrammingChatElement => ProgrammingTemplate,
            ImageChatElement => ImageContentTemplate,
            VideoChatElement => VideoContentTemplate,
            AnimationChatElement => AnimationTemplate,
            _ => HiddenDataTemplate
        };
    }
}
