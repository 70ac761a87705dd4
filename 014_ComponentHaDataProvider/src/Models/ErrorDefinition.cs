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
    SomethingWentWrong
}
