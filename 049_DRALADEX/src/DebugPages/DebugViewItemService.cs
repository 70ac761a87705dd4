/*
 * Keeps debug view items, unique by title, and hands out a fresh filtered copy on each read.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.DebugPages.Contracts;

namespace DRALADEX.DebugPages
{
    public class DebugViewItemService : IDebugViewItemService
    {
        private readonly ObservableCollection<DebugViewItem> _options;
        public DebugViewItemService()
        {
            _options = new ObservableCollection<DebugViewItem>();
        }

        /// <summary>
        /// A copy handed out does not see later registrations; risk-relevant items appear only
        /// while the flag below is true.
        /// </summary>
        public ObservableCollection<DebugViewItem> Options => new ObservableCollection<DebugViewItem>(
            ShowRiskRelevantDebugViewItems ? _options.AsEnumerable() : _options.Where(x => !x.IsRiskRelevant));

        public void RegisterDebugViewItem(DebugViewItem itemToRegister)
        {
            // The first item with a title wins; later duplicates are dropped silently.
            if (_options.Any(item => item.Title == itemToRegister.Title))
            {
                return;
            }

            _options.Add(itemToRegister);
        }

        public bool ShowRiskRelevantDebugViewItems { get; set; }
    }
}
