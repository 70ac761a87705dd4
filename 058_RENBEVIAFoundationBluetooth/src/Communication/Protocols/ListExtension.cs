/*
 * Filters null entries out of a list and returns the remaining items as a new list.
 */
using System.Collections.Generic;
using System.Linq;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols;

internal static class ListExtension
{
    public static IList<T> WhereNotNull<T>(this IList<T> list)
        where T : class
    {
        return list.Where(x => x != null).ToList();
    }
}
