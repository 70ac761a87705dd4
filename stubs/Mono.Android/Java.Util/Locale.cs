// Stand-in for Java.Util.Locale (Android host API): the device's default locale, this machine's current culture.
using System.Globalization;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        private readonly CultureInfo _culture;

        private Locale(CultureInfo culture) => _culture = culture;

        public static Locale Default => new(CultureInfo.CurrentCulture);

        private RegionInfo Region => _culture.Name.Contains('-') ? new RegionInfo(_culture.Name) : null;

        public string Country => Region?.TwoLetterISORegionName ?? "";

        public string DisplayCountry => Region?.DisplayName ?? "";

        /// <summary>Language and country joined by an underscore, as Java writes them (en_US).</summary>
        public override string ToString() => Country.Length == 0 ? _culture.TwoLetterISOLanguageName : _culture.TwoLetterISOLanguageName + "_" + Country;
    }
}
