/*
 * Shows log entries bound to a LogViewModel and clears any list selection as soon as it is made,
 * so rows do not stay highlighted.
 */
using DRALADEX.Core.DebugPages.ViewModels;

namespace DRALADEX.Core.DebugPages.Views;

public partial class LogPage
{
    public LogPage(LogViewModel logViewModel)
    {
        BindingContext = logViewModel;
        InitializeComponent();
        // Removing before adding leaves the handler attached only once.
        LogList.ItemSelected -= LogListOnItemSelected;
        LogList.ItemSelected += LogListOnItemSelected;
    }
    
    private static void LogListOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
    {
        ((ListView)sender).SelectedItem = null;
    }
}
