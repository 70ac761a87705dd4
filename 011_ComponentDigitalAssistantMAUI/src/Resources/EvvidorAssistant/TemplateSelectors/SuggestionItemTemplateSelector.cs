/*
 * Picks a suggestion template from the chat element's runtime type. Button elements are split
 * further by their primary flag.
 */
using Component.DigitalAssistant.Chat.ChatElements;
using Microsoft.Maui.Controls;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;

public class SuggestionItemTemplateSelector : DataTemplateSelector
{
    public DataTemplate HiddenDataTemplate { get; set; } = null!;
    public DataTemplate SuggestionTemplate { get; set; } = null!;
    public DataTemplate SuggestionWithIconTemplate { get; set; } = null!;
    public DataTemplate SuggestionButtonTemplate { get; set; } = null!;
    public DataTemplate SuggestionPrimaryButtonTemplate { get; set; } = null!;

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // A SuggestionButtonChatElement with IsPrimaryButton true gets
        // SuggestionPrimaryButtonTemplate, and false gets SuggestionButtonTemplate. Unmatched
        // items, null included, fall through to HiddenDataTemplate.
        return item switch
        {
            SuggestionChatElement => SuggestionTemplate,
            SuggestionWithIconChatElement => SuggestionWithIconTemplate,
            SuggestionButtonChatElement button => button.IsPrimaryButton ? SuggestionPrimaryButtonTemplate : SuggestionButtonTemplate,
            _ => HiddenDataTemplate
        };
    }
}
