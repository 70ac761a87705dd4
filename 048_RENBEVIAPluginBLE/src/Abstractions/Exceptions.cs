// The BLE plugin's exceptions (this project's fork of Plugin.BLE).
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

/// <summary>
/// Base type for the plugin's exceptions; it carries only a message.
/// </summary>
public class PluginBleException : Exception
{
    public PluginBleException(string message) : base(message)
    {
    }
}

public class DeviceConnectionException : PluginBleException
{
    /// <summary>
    /// The message is taken from the args' ErrorMessage, and the whole args object stays available
    /// to whoever catches it.
    /// </summary>
    public DeviceConnectionException(DeviceErrorEventArgs deviceErrorEventArgs)
        : base(deviceErrorEventArgs.ErrorMessage)
    {
        DeviceErrorEventArgs = deviceErrorEventArgs;
    }

    public DeviceErrorEventArgs DeviceErrorEventArgs { get; }
}
