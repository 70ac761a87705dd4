/*
 * IBluetoothAndBatteryStatusModelFactory is the contract BluetoothAndBatteryStatusModelFactory
 * implements; it declares no members.
 */
namespace DRALADEX.Core.Services.Helpers
{
    public interface IBluetoothAndBatteryStatusModelFactory
    {
    }
}
