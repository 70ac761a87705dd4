// The BLE plugin's event arguments (this project's fork of Plugin.BLE).
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

public class DeviceEventArgs : System.EventArgs
{
    public IDevice Device { get; set; }
}

/// <summary>A failed or lost connection: the stack's error code, its text and where it came from.</summary>
public class DeviceErrorEventArgs : DeviceEventArgs
{
    public int ErrorCode { get; set; }

    public string ErrorMessage { get; set; }

    public string ErrorDomain { get; set; }
}

public class CharacteristicUpdatedEventArgs : System.EventArgs
{
    public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
    {
        Characteristic = characteristic;
    }

    public ICharacteristic Characteristic { get; }
}

public class BluetoothStateChangedArgs : System.EventArgs
{
    public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState)
    {
        OldState = oldState;
        NewState = newState;
    }

    public BluetoothState OldState { get; }

    public BluetoothState NewState { get; }
}
