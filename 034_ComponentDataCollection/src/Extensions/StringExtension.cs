/*
 * Builds error texts that carry a numeric code and, optionally, the HTTP status, and replaces a
 * response's content with a UTF-8 string typed application/json.
 */
using System.Net.Http;
using System.Text;
using Component.DataCollection.Models;

namespace Component.DataCollection.Extensions;

internal static class StringExtension
{
    public static string AsError(this string @this, ErrorCode code, HttpResponseMessage response = null)
    {
        return @this.AsError((int)code, response);
    }

    public static string AsError(this string @this, int code, HttpResponseMessage response = null)
    {
        var c = code.ToString();
        // Example: code 9 with a 400 response gives "E009: (400|BadRequest) text"; a code above
        // 999 keeps all its digits because PadLeft never truncates.
        var builder = new StringBuilder($"E{c.PadLeft(3, '0')}: ");
        if (response != null)
        {
            builder.Append($"({(int)response.StatusCode}|{response.StatusCode}) ");
        }

        builder.Append(@this);
        return builder.ToString();
    }

    public static void SetStringContent(this HttpResponseMessage @this, string message)
    {
        @this.Content = new StringContent(message, Encoding.UTF8, "application/json");
    }
}
