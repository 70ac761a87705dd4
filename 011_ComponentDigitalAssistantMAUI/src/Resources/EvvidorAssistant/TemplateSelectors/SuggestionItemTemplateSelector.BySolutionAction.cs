using Component.DigitalAssistant.Common.Enums;
using Component.DigitalAssistant.Common.Models.SolutionStudio.Metrics;
using Component.DigitalAssistant.MAUI.Models;
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;
using Microsoft.Maui.Controls;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;

/// <summary>
/// Template selector for suggestion items
/// </summary>
public class SuggestionItemTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Gets or sets the template for normal suggestions.
    /// </summary>
    public DataTemplate SuggestionTemplate { get; set; }

    /// <summary>
    /// Gets or sets the template for button suggestions.
    /// </summary>
    public DataTemplate SuggestionButtonTemplate { get; set; }

    /// <summary>
    /// Gets or sets the template for primary button suggestions.
    /// </summary>
    public DataTemplate SuggestionPrimaryButtonTemplate { get; set; }

    /// <summary>
    /// Gets or sets the template for suggestions with icon.
    /// </summary>
    public DataTemplate SuggestionWithIconTemplate { get; set; }

    /// <summary>
    /// Gets or sets the template for hidden content
    /// </summary>
    public DataTemplate HiddenDataTemplate { get; set; }

    /// <inheritdoc/>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Items that are not suggestion models get the hidden template rather than null, so
        // unexpected items render as nothing.
        if (item is not SuggestionItemModel model)
        {
            return HiddenDataTemplate;
        }

        // Button and primary button suggestions currently map to the same template as normal
        // suggestions, so a distinct look needs only a different template assigned in the resource
        // dictionary.
        return model.SolutionAction switch
        {
            SolutionAction.AskToMainMenu or SolutionAction.YesNo => SuggestionButtonTemplate,
            SolutionAction.Confirm => SuggestionPrimaryButtonTemplate,
            SolutionAction.FunctionListSelectedList or SolutionAction.FunctionListReady => SuggestionWithIconTemplate,
            _ => SuggestionTemplate
        };
    }
}
