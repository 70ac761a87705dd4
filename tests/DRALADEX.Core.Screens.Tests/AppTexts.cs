using System.Globalization;
using Component.Contracts;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>Stands in for the app head's texts: each key reads as itself.</summary>
internal sealed class AppTexts : ILocalizationService
{
    public string GetLocalizedString(string key, params object[] formatArguments) => key;

    public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
}
