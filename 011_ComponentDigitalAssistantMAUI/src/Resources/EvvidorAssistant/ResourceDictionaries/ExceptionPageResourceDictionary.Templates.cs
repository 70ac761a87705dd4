namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

/// <summary>
/// Joins the template factories that InitializeComponent names to the generated template pieces.
/// </summary>
public partial class ExceptionPageResourceDictionary
{
    private object CreateHiddenTemplate() => CreateHiddenLabelTemplate().CreateContent();

    private object CreateTextContentTemplate() => new ca().LoadDataTemplate();

    private object CreateSuggestionTemplate() => LoadDataTemplate();

    private object CreateSuggestionButtonTemplate() => new cc { parentValues = new object[] { this } }.LoadDataTemplate();

    private object CreateSuggestionPrimaryButtonTemplate() => new cd().LoadDataTemplate();

    private sealed partial class cc
    {
        /// <summary>
        /// The dictionaries a static resource is looked up in, nearest first.
        /// </summary>
        internal object[] parentValues;
    }
}
