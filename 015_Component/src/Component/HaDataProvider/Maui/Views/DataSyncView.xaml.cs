/*
 * Page whose XAML layout is loaded, then data-bound to a view model supplied through its
 * constructor.
 */
using Component.HaDataProvider.ViewModels;

namespace Component.HaDataProvider.Maui.Views;

public partial class DataSyncView : ContentPage
{
	public DataSyncView(DataSyncPageViewModel dataSyncPageViewModel)
	{
		InitializeComponent();
        BindingContext = dataSyncPageViewModel;
    }
}
