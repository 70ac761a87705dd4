namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

/// <summary>
/// Joins the template factories that InitializeComponent names to the generated template pieces
/// and to the shared chat-element views.
/// </summary>
public partial class OptionPageResourceDictionary
{
    private object CreateHeaderTextTemplate() => CreateOptionTemplateContent();

    private object CreateSuggestionTemplate() => new cp { parentValues = new object[] { this } }.LoadDataTemplate();

    private object CreateProgrammingTemplate() => EvvidorTemplates.Programming();

    private object CreateAnimationTemplate() => EvvidorTemplates.Animation();

    private object CreateHiddenTemplate() => EvvidorTemplates.Hidden();

    private object CreateTextContentTemplate() => EvvidorTemplates.TextContent();

    private object CreateVideoContentTemplate() => EvvidorTemplates.VideoContent();

    private object CreateImageContentTemplate() => EvvidorTemplates.ImageContent();

    private sealed partial class cp
    {
        /// <summary>
        /// The dictionaries a static resource is looked up in, nearest first.
        /// </summary>
        internal object[] parentValues;
    }
}
