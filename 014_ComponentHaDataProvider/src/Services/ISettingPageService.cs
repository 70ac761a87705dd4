/*
 * Contract for opening the device's Bluetooth and internet settings pages.
 */
namespace Component.HaDataProvider.Services;

public interface ISettingPageService
{
    void OpenBluetoothSettingPage();

    void OpenInternetSettingPage();
}
