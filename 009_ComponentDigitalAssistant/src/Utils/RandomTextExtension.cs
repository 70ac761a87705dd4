/*
 * Picks a random entry from a string list, returning an empty string for a null or empty list.
 */
using System;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Utils;

public static class RandomTextExtension
{
    /// <summary>
    /// Seeded once from the current millisecond, 0 to 999, and shared by every call.
    /// </summary>
    private static readonly Random Random = new(DateTime.UtcNow.Millisecond);

    public static string RandomOrDefault(this List<string> source)
    {
        if (source == null || source.Count == 0)
        {
            return string.Empty;
        }

        var index = Random.Next(source.Count);
        return source[index];
    }
}
