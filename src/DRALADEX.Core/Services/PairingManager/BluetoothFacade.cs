/*
 * Implements the member-free Bluetooth facade contract; it holds no state.
 */
namespace DRALADEX.Core.Services.PairingManager
{
    public class BluetoothFacade : IBluetoothFacade
    {
    }
}
