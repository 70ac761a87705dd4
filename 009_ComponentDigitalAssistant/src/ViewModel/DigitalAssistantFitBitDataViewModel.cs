/*
 * Loads fit-packet packages from the digital assistant manager when the page appears and exposes
 * them as a bindable collection. IsLoadingData starts true in the constructor and is cleared after
 * the load, whether or not the result was valid.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Component.DigitalAssistant.Interfaces;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;


namespace Component.DigitalAssistant.ViewModel;

public partial class DigitalAssistantFitBitDataViewModel : BaseViewModel
{
    private readonly IDigitalAssistantManager _digitalAssistantManager;

    [ObservableProperty] private ObservableCollection<FitPacketPackageDto>? _fitPacketPackages;
    [ObservableProperty] private bool _isLoadingData;

    public DigitalAssistantFitBitDataViewModel(IDigitalAssistantManager digitalAssistantManager)
    {
        _digitalAssistantManager = digitalAssistantManager;
        IsLoadingData = true;
    }

    public async void OnAppearing()
    {
        var maybe = await _digitalAssistantManager.GetDigitalAssistantFitPacketInformationAsync();
        // On an invalid result FitPacketPackages keeps its prior value, null on first load.
        if (maybe.IsValid)
        {
            FitPacketPackages = new ObservableCollection<FitPacketPackageDto>(maybe.Object.FitPackages);
        }

        IsLoadingData = false;
    }
}
