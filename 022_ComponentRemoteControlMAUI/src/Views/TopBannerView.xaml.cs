/*
 * Sizes the mask-mode grid column of a banner view from three availability flags on its view
 * model. The constructor resolves and binds the view model and a UI-thread service, subscribes to
 * property changes and applies the width once; later changes to those flags re-apply it on the UI
 * thread.
 */
using System.ComponentModel;
using Component.Contracts;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TopBannerView : ContentView
{
    private readonly IUiThreadService _uiThread;
    public TopBannerView()
    {
        InitializeComponent();

        var viewModel = Startup.ServiceProvider.GetService<TopBannerViewModel>();
        // Must be assigned before the first width update, which runs through this service.
        _uiThread = Startup.ServiceProvider.GetService<IUiThreadService>();
        BindingContext = viewModel;

        viewModel.PropertyChanged += OnPropertyChanged;
        UpdateMaskModeWidth(viewModel);
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(TopBannerViewModel.IsNormeVanAvailable) || 
            e.PropertyName == nameof(TopBannerViewModel.IsDigitalAssistantAvailable) || 
            e.PropertyName == nameof(TopBannerViewModel.IsMaskModeAvailable))
        {
            var viewModel = sender as TopBannerViewModel;
            UpdateMaskModeWidth(viewModel);
        }
    }

    private void UpdateMaskModeWidth(TopBannerViewModel viewModel)
    {
        _uiThread.ExecuteOnUiThread(() =>
        {
            // && binds looser than ^, so this needs mask mode plus exactly one other flag: true,
            // true, false gives 0.75 star; true, true, true gives Auto.
            if (viewModel.IsMaskModeAvailable && viewModel.IsNormeVanAvailable ^ viewModel.IsDigitalAssistantAvailable)
            {
                MaskModeColumn.Width = new GridLength(0.75, GridUnitType.Star);
            }
            else
            {
                MaskModeColumn.Width = GridLength.Auto;
            }
        });
    }
}
