/*
 * Declares platform-level connection hooks. They cover error-code filters, adding error
 * descriptions, closing GATT, forced disconnects and ACL change tracking with a Guid-carrying
 * AclConnected event, plus auto-connect support and GATT-refresh flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    /// <summary>
    /// Unknown is the zero value, so default(SupportState) is Unknown.
    /// </summary>
    enum SupportState
    {
        Unknown,
        Supported,
        NotSupported
    }

    internal interface INativeConnectionService
    {
        SupportState AutoConnectSupported { get; set; }

        event EventHandler<Guid> AclConnected;

        void AddErrorDescription(DeviceErrorEventArgs errorEventArgs);

        bool CanReadDeviceName();

        void CloseGatt(Device device);

        void ForceDisconnect(Device device);

        bool IgnoreConnectionLostCode(int errorCode);

        bool IgnoreErrorCode(int errorCode);

        void StartAclChanges();

        bool PossiblyRequiresGattRefresh { get; }

    }
}
