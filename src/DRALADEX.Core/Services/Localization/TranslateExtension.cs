namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// The app pages' <c>localization:Translate</c>: the localized text of a key, from the
    /// localization service the components share (the digital assistant's extension does the work).
    /// </summary>
    public class TranslateExtension : Component.DigitalAssistant.MAUI.Extensions.TranslateExtension
    {
    }
}
