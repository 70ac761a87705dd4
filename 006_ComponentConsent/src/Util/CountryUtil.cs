using System.Globalization;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Util;

/// <summary>
/// The countries a user can pick as fitting country, taken from the regions the platform knows,
/// ordered by English name.
/// </summary>
public static class CountryUtil
{
    public static IEnumerable<IsoCountry> AllCountries { get; } = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
        .Select(culture => new RegionInfo(culture.Name))
        .Where(region => region.TwoLetterISORegionName.Length == 2 && region.TwoLetterISORegionName.All(char.IsLetter))
        .DistinctBy(region => region.TwoLetterISORegionName)
        .Select(region => new IsoCountry { EnglishShortName = region.EnglishName, Alpha2Code = region.TwoLetterISORegionName })
        .OrderBy(country => country.EnglishShortName, StringComparer.Ordinal)
        .ToArray();

    /// <summary>
    /// Countries from which no data may be collected; the first commit names none.
    /// </summary>
    public static IEnumerable<IsoCountry> AllBlacklistedCountries { get; } = Array.Empty<IsoCountry>();
}
