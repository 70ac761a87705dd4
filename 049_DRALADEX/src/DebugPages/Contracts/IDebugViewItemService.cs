/*
 * Exposes an observable list of debug view items, a switch for showing risk-relevant ones, and
 * registration.
 */
using System.Collections.ObjectModel;
using DRALADEX.Core.DebugPages.Models;

namespace DRALADEX.DebugPages.Contracts;

public interface IDebugViewItemService
{
    ObservableCollection<DebugViewItem> Options { get; }

    bool ShowRiskRelevantDebugViewItems { get; set; }

    void RegisterDebugViewItem(DebugViewItem itemToRegister);
}
