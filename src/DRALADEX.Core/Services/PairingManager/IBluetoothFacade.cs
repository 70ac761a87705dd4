/*
 * Bluetooth facade contract for pairing code; it declares no members.
 */
namespace DRALADEX.Core.Services.PairingManager
{
    public interface IBluetoothFacade
    {
    }
}
