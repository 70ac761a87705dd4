namespace Component.HaDataProvider.Models;

/// <summary>
/// None and SomethingWentWrong get no text from ErrorService.
/// </summary>
public enum ErrorDefinition
{
    None,
    InternetOff,
    BluetoothOff,
    ConsentSyncFailed,
    SomethingWentWrong,

    // Other names the callers use for the values above.
    Internet = InternetOff,
    Bluetooth = BluetoothOff,
    Undefined = SomethingWentWrong,
    NoInternet = InternetOff,
    NoBluetooth = BluetoothOff
}
