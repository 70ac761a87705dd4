namespace Component.Wellbeing.NormeVan.Services;

/// <summary>
/// Opens the phone's settings page that the Bluetooth banner points to.
/// </summary>
public interface ISettingPageService
{
    void OpenBluetoothSettingPage();
}
