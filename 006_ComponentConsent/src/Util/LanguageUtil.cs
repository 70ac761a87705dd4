namespace Component.Consent.Util;

/// <summary>
/// Languages (two-letter codes) that the operational consent, privacy notice and terms texts are
/// offered in.
/// </summary>
public static class LanguageUtil
{
    public static readonly string[] OperationalConsetIsoLanguageCodes = ["en"];
}
