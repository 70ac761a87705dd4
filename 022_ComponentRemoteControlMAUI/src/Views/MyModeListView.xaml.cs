/*
 * Builds the page's XAML-defined UI, then binds it to a view model taken from the shared service
 * provider, which yields null if that view model is unregistered.
 */
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

public partial class MyModeListView : ContentPage
{
    public MyModeListView()
    {
        InitializeComponent();

        // DIコンテナよりResolveする
        BindingContext = Startup.ServiceProvider.GetService<MyModeListViewModel>();
    }
}
