/*
 * BluetoothAndBatteryStatusModelFactory implements IBluetoothAndBatteryStatusModelFactory and
 * keeps no fields or state.
 */
namespace DRALADEX.Core.Services.Helpers
{
    public class BluetoothAndBatteryStatusModelFactory : IBluetoothAndBatteryStatusModelFactory
    {
    }
}
