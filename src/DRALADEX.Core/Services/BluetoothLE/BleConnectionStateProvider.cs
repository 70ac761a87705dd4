namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class BleConnectionStateProvider : IBleConnectionStateProvider
    {
    }
}
