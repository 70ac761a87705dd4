namespace Component.RemoteControl.Helpers.Tab
{
    using System.Collections.Generic;

    /// <summary>
    /// Cache holder of Tabs
    /// </summary>
    internal class TabViewCacheManager : ITabViewCacheManager
    {
        private readonly Dictionary<string, object> _cachedViewList;
        public IReadOnlyDictionary<string, object> CachedViewList => _cachedViewList;

        /// <summary>
        /// Initializes a new instance of TabViewCacheManager
        /// </summary>
        public TabViewCacheManager()
        {
            _cachedViewList = new Dictionary<string, object>();
        }

        /// <summary>
        /// Caches Requested Tabview data
        /// </summary>
        /// <param name="tabName">Tab name</param>
        /// <param name="view">Cached View object instance</param>
        public void AddView(string tabName, object view)
        {
            if (!_cachedViewList.ContainsKey(tabName))
            {
                _cachedViewList.Add(tabName, view);
            }
        }

        /// <summary>
        /// Clears all cached views
        /// </summary>
        public void ClearCachedViewList()
        {
            _cachedViewList.Clear();
        }
    }
}
