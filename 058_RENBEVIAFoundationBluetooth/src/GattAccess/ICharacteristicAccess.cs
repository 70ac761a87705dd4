/*
 * Declares read, write and notification access to a characteristic on a device.
 * GetCharacteristicAsync resolves an IBleCharacteristic description to the plugin's
 * ICharacteristic. Reads return ReadResult, start and stop return UpdatesResult, and both types
 * are nested in CharacteristicAccess.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface ICharacteristicAccess
    {
        Task<ICharacteristic> GetCharacteristicAsync(IBleCharacteristic characteristic, Device device, CancellationToken cancellationToken);

        /// <summary>
        /// The compiler fills memberName with the calling member's name through CallerMemberName,
        /// so callers normally leave it out.
        /// </summary>
        Task<CharacteristicAccess.ReadResult> ReadAsync(Device device, IBleCharacteristic characteristic, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        /// <summary>
        /// StopUpdatesAsync also takes the handler, so callers should keep the same delegate
        /// instance they passed when starting.
        /// </summary>
        Task<CharacteristicAccess.UpdatesResult> StartUpdatesAsync(Device device, IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        Task<CharacteristicAccess.UpdatesResult> StopUpdatesAsync(Device device, IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        /// <summary>
        /// WriteAsync reports only a bool, unlike ReadAsync's ReadResult, and fills memberName the
        /// same way.
        /// </summary>
        Task<bool> WriteAsync(Device device, IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");
    }
}
