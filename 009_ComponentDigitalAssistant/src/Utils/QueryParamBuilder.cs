/*
 * Collects key/value pairs and joins them into a URL-encoded query string; Add throws on a
 * repeated key, and an empty builder gives just "?".
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Component.DigitalAssistant.Utils;

public class QueryParamBuilder
{
    private readonly Dictionary<string, string> _fields = new();

    public QueryParamBuilder Add(string key, string value)
    {
        _fields.Add(key, value);
        return this;
    }

    public string Build()
    {
        // For example, Add("language", "en US") alone gives "?language=en+US".
        return "?" + string.Join("&", _fields.Select(pair => HttpUtility.UrlEncode(pair.Key) + "=" + HttpUtility.UrlEncode(pair.Value)));
    }

    public static QueryParamBuilder New => new();
}
