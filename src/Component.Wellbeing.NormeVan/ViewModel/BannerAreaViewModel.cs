using System.Windows.Input;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.NormeVan.Services;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The banners above the wellbeing pages: hearing aids not connected while no hearing system is
/// selected, and Bluetooth switched off with a button to its settings, shown while the phone's
/// Bluetooth adapter is off.
/// </summary>
public class BannerAreaViewModel : BaseViewModel
{
    private readonly IBleHearingSystemProvider _hearingSystemProvider;
    private readonly IAdapter _adapter;

    public BannerAreaViewModel(IBleHearingSystemProvider hearingSystemProvider, ISettingPageService settingPageService, IAdapter adapter)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _adapter = adapter;
        _hearingSystemProvider.BleHearingSystemChanged += (_, _) => OnPropertyChanged(nameof(ShowHearingAidsNotConnectedBanner));
        _adapter.AdapterStateChanged += (_, _) => OnPropertyChanged(nameof(ShowBluetoothNotTurnedOnBanner));
        NavigateToSettingsMenuCommand = new Command.Command(_ => settingPageService.OpenBluetoothSettingPage());
    }

    public bool ShowBluetoothNotTurnedOnBanner => !_adapter.BluetoothIsOn;

    public bool ShowHearingAidsNotConnectedBanner => _hearingSystemProvider.BleHearingSystem == null;

    public ICommand NavigateToSettingsMenuCommand { get; }
}
