/*
 * Holds the country-code-to-support-mail tables and an extension method that edits such a table in
 * place. Each table is a static readonly field: the reference is fixed, but the Dictionary behind
 * it is still mutable and shared process-wide. Lookups use the default string comparer, which is
 * case-sensitive, so "us" does not match "US".
 */
namespace Component.Branding.Brands.Constants;

public static class CountryToSupportMailMappings
{
    /// <summary>
    /// Overrides the support mail mapping.
    /// </summary>
    /// <param name="dictionary">The dictionary.</param>
    /// <param name="key">The key.</param>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    /// <exception cref="System.ArgumentNullException">Value cannot be null. (Parameter 'dictionary')</exception>
    public static IDictionary<string, string> OverrideSupportMailMapping(this IDictionary<string, string> dictionary,
        string key,
        string value)
    {
        // This check guards only the dictionary. With a Dictionary, a null key makes the indexer
        // below throw ArgumentNullException.
        ArgumentNullException.ThrowIfNull(dictionary, nameof(dictionary));

        // The indexer adds a missing key or replaces an existing one, without throwing. For
        // example, Default.OverrideSupportMailMapping("DE", x) adds a DE entry, since Default has
        // none. Called on one of the static tables, the edit is visible to every user of that
        // table.
        dictionary[key] = value;

        // Returns the same instance, not a copy, so calls can be chained.
        return dictionary;
    }

    /// <summary>
    /// Both UK and GB are listed with the same address, so either code resolves. Several countries
    /// share one address. A Dictionary initializer throws on a duplicate key when the class is
    /// first initialised.
    /// </summary>
    public static readonly IDictionary<string, string> Default = new Dictionary<string, string>
    {
        { "US", "apps.usa@vendor-a.example" },
        { "FR", "apps.france@vendor-b.example" },
        { "JP", "apps.jp@vendor-b.example" },
        { "UK", "apps.uk@vendor-c.example" },
        { "GB", "apps.uk@vendor-c.example" },
        { "AU", "apps.anz@vendor-b.example" },
        { "NZ", "apps.anz@vendor-b.example" },
        { "CH", "apps.ch@vendor-b.example" },
        { "FI", "contact.fi@partner-fi.example" },
        { "DK", "apps.dk@vendor-b.example" },
        { "CZ", "apps.cz@vendor-b.example" },
        { "BR", "atendimento.br@vendor-a.example" },
        { "PT", "atendimento.br@vendor-a.example" },
        { "SE", "apps.se@vendor-b.example" },
        { "CN", "apps.cn@vendor-b.example" },
        { "IT", "support.it@vendor-a.example" },
        { "NO", "info.no@vendor-b.example" },
        { "NL", "info.nl@vendor-c.example" },
        { "IE", "apps.uk@vendor-c.example" },
        { "RU", "apps.ru@vendor-b.example" },
        { "IN", "apps.in@vendor-b.example" },
        { "PL", "apps.pl@vendor-b.example" },
        { "KR", "marketing.kr@vendor-c.example" },
        { "TR", "apps.tr@vendor-b.example" },
        { "ZA", "apps.za@vendor-b.example" }
    };

    /// <summary>
    /// Holds one entry, with the same address as Default's JP.
    /// </summary>
    public static readonly IDictionary<string, string> PrivateLabel = new Dictionary<string, string>
    {
        { "JP", "apps.jp@vendor-b.example" }
    };

    /// <summary>
    /// Maps several countries to a shared address each; DE and FR share one.
    /// </summary>
    public static readonly IDictionary<string, string> TelravioFenroRen = new Dictionary<string, string>
    {
        { "DE", "qualitaetsmanagement@partner-de.example" },
        { "CH", "kundenservice@partner-ch.example" },
        { "FR", "qualitaetsmanagement@partner-de.example" },
        { "NL", "service@partner-nl.example" },
        { "US", "Service@partner-h.example" },
        { "KR", "service-kr@partner-h.example" },
        { "ZA", "service-za@partner-h.example" },
        { "IN", "customercare@partner-h.example" }
    };
}
