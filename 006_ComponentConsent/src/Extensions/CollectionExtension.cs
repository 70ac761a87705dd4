/*
 * Lets callers enumerate a sequence that may be null: null becomes an empty sequence, and any
 * other sequence is returned as it is.
 */
using System.Collections.Generic;
using System.Linq;

namespace Component.Consent.Extensions
{
    internal static class CollectionExtension
    {
        internal static IEnumerable<T> GetListOrDefault<T>(this IEnumerable<T>? featureDataTrackingEvents)
        {
            return featureDataTrackingEvents ?? Enumerable.Empty<T>();
        }
    }
}
