/*
 * Describes one Bluetooth hearing instrument as the library sees it, wrapping the plugin BLE
 * device exposed through PluginDevice. Discovery data such as advertisement records, brand, side,
 * serial number and HiType is settable. Connection, bonding and mode state is read-only or changed
 * through the Set methods, with events for connection changes. GATT access goes through
 * characteristic descriptors: read, write, subscribe, and start or stop updates. Connecting,
 * selecting, disconnecting and refreshing the cache are asynchronous and can be cancelled.
 */
namespace RENBEVIA.Foundation.Bluetooth.Device;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using static RENBEVIA.Foundation.Bluetooth.GattAccess.CharacteristicAccess;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

internal interface IDevice
{
    string Address { get; }

    /// <summary>
    /// This is the same list type that IAdvertisingDataParser reads brand, side, serial number and
    /// similar values from.
    /// </summary>
    IList<AdvertisementRecord> AdvertisementRecords { get; set; }

    BondState BondState { get; }

    Brand Brand { get; set; }

    /// <summary>
    /// Maps the library's characteristic descriptors to the plugin characteristics found on this
    /// device.
    /// </summary>
    Dictionary<IBleCharacteristic, ICharacteristic> Characteristics { get; }

    ConnectionDetails ConnectionDetails { get; }

    ConnectionStatus ConnectionStatus { get; }

    CrosSenderType CrosSenderType { get; set; }

    bool HearingProfileInUse { get; }

    HighPerformanceState HighPerformanceState { get; }

    string HiId { get; set; }

    ulong HiType { get; set; }

    Guid Id { get; }

    byte[] Identifiers { get; set; }

    bool IsConnected { get; }

    bool IsConnectingManually { get; set; }

    bool IsDisconnected { get; }

    int Mtu { get; set; }

    string Name { get; set; }
    
    string ShortName { get; set; }

    int PackageSize { get; }

    string PartnerId { get; set; }

    Platform Platform { get; set; }

    /// <summary>
    /// The name is fully qualified because this interface is also called IDevice, and a short name
    /// would refer back to this interface.
    /// </summary>
    RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice PluginDevice { get; }

    ProgrammingState ProgrammingState { get; }

    bool Selected { get; }

    string SerialNumber { get; set; }

    IReadOnlyList<IService> Services { get; set; }

    Side Side { get; set; }

    TaltalinProgrammingServiceMode TaltalinProgrammingServiceMode { get; }

    ISubscriptions Subscriptions { get; }

    bool RefreshCacheOnReconnection { get; set; }

    /// <summary>
    /// ignoreAsha defaults to false, so existing callers that pass only a token keep that behavior.
    /// </summary>
    Task<bool> ConnectAsync(CancellationToken cancellationToken, bool ignoreAsha = false);

    event EventHandler<ConnectionDetails> ConnectionDetailsChanged;

    event EventHandler<bool> ConnectionLost;

    Task DeselectAsync(CancellationToken cancellationToken);

    Task<bool> DisconnectAsync(CancellationToken cancellationToken);

    Task<ICharacteristic> GetCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, CancellationToken cancellationToken);

    Task<int> GetRssiAsync(CancellationToken cancellationToken);

    Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, CancellationToken cancellationToken);

    /// <summary>
    /// This overload also takes a characteristic Guid, for cases where the descriptor alone does
    /// not pick one characteristic.
    /// </summary>
    Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, Guid characteristicId, CancellationToken cancellationToken);

    /// <summary>
    /// This method is synchronous: it returns a bool, not a Task, so there is nothing to await.
    /// </summary>
    bool HasServiceAsync(IBleService service);

    event EventHandler<HighPerformanceState> HighPerformanceModeStateChange;

    /// <summary>
    /// With CallerMemberName, memberName is filled with the calling member's name when omitted;
    /// WriteAsync, SubscribeAsync and UnsubscribeAsync work the same way.
    /// </summary>
    Task<ReadResult> ReadAsync(IBleCharacteristic characteristic, CancellationToken cancellationToken, [System.Runtime.CompilerServices.CallerMemberName]string memberName = "");

    Task<bool> ReadDiscoveryInformationAsync(CancellationToken cancellationToken);

    Task<bool> RefreshCacheAsync(CancellationToken cancellationToken);

    void RemoveBond();

    Task<bool> SelectAsync(CancellationToken cancellationToken);

    /// <summary>
    /// ConnectionDetails, HighPerformanceState, ProgrammingState and TaltalinProgrammingServiceMode
    /// have only getters here, so these Set methods are how they change.
    /// </summary>
    void SetConnectionDetails(ConnectionDetails connectionDetails);

    void SetHighPerformanceState(HighPerformanceState highPerformanceState);

    void SetProgrammingState(ProgrammingState programmingState);

    void SetTaltalinProgrammingServiceMode(TaltalinProgrammingServiceMode taltalinProgrammingServiceMode);

    /// <summary>
    /// StopUpdatesAsync takes the same characteristic and handler pair as this method. Both use
    /// CharacteristicUpdatedEventArgs, not the CharacteristicEventArgs used by SubscribeAsync.
    /// </summary>
    Task<UpdatesResult> StartUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

    Task<UpdatesResult> StopUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

    Task<bool> SubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken token, [System.Runtime.CompilerServices.CallerMemberName]string memberName = "");

    /// <summary>
    /// ToString is listed in the contract, although every object already has it through
    /// System.Object.
    /// </summary>
    string ToString();

    Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> eventHandler, CancellationToken cancellationToken, [System.Runtime.CompilerServices.CallerMemberName]string memberName = "");

    Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, [System.Runtime.CompilerServices.CallerMemberName]string memberName = "");
}
