using System.Globalization;

namespace Component.Contracts
{
    /// <summary>
    /// Gives the text for a localization key in the app's language (or an explicit culture),
    /// formatted with the given arguments.
    /// </summary>
    public interface ILocalizationService
    {
        string GetLocalizedString(string key, params object[] formatArguments);

        string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key);
    }
}
