/*
 * Caches views by tab name. Entries may be null, the dictionary is read-only to callers, and the
 * whole cache can be cleared.
 */
using System.Collections.Generic;

namespace Component.RemoteControl.Helpers.Tab;

internal interface ITabViewCacheManager
{
    IReadOnlyDictionary<string, object?> CachedViewList { get; }
    void AddView(string tabName, object? view);
    void ClearCachedViewList();
}
