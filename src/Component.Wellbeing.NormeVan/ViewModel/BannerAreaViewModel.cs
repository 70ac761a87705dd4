using System.Windows.Input;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.NormeVan.Services;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The banners above the wellbeing pages: hearing aids not connected while no hearing system is
/// selected, and Bluetooth switched off with a button to its settings, which is never shown
/// (ShowBluetoothNotTurnedOnBanner is always false).
/// </summary>
public class BannerAreaViewModel : BaseViewModel
{
    private readonly IBleHearingSystemProvider _hearingSystemProvider;

    public BannerAreaViewModel(IBleHearingSystemProvider hearingSystemProvider, ISettingPageService settingPageService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _hearingSystemProvider.BleHearingSystemChanged += (_, _) => OnPropertyChanged(nameof(ShowHearingAidsNotConnectedBanner));
        NavigateToSettingsMenuCommand = new Command.Command(_ => settingPageService.OpenBluetoothSettingPage());
    }

    public bool ShowBluetoothNotTurnedOnBanner => false;

    public bool ShowHearingAidsNotConnectedBanner => _hearingSystemProvider.BleHearingSystem == null;

    public ICommand NavigateToSettingsMenuCommand { get; }
}
