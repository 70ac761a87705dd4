namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

/// <summary>
/// The template factories that InitializeComponent names, built from the shared chat-element views.
/// </summary>
public partial class MainPageResourceDictionary
{
    private object LoadHiddenTemplate() => EvvidorTemplates.Hidden();

    private object LoadTextContentTemplate() => EvvidorTemplates.TextContent();

    private object LoadSuggestionTemplate() => EvvidorTemplates.Suggestion();

    private object LoadSuggestionWithIconTemplate() => EvvidorTemplates.SuggestionWithIcon();

    private object LoadProgrammingTemplate() => EvvidorTemplates.Programming();

    private object LoadAnimationTemplate() => EvvidorTemplates.Animation();
}
