/*
 * Extends the public IHearingSystem with internal extensions for active program info, bonded
 * accessories, checksum, configuration, instrument state, protocols, receiver mute, ruleset
 * version and bonding table. The FAPI interfaces take this type as their hearing system parameter.
 */
namespace RENBEVIA.Foundation.Bluetooth.Device;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.ActiveProgramInfo;
using RENBEVIA.Foundation.Bluetooth.Communication.BondingTable;
using RENBEVIA.Foundation.Bluetooth.Communication.Configuration;
using RENBEVIA.Foundation.Bluetooth.Communication.HiState;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IHearingSystemInternal : IHearingSystem
{
    IActiveProgramInfoExtension ActiveProgramInfo { get; }

    IBondedAccessoriesExtension BondedAccessories { get; }

    IChecksumExtension Checksum { get; }

    IConfigurationUpdater Configuration { get; }

    IHiStateExtension HiState { get; }

    IProtocolsExtension Protocols { get; }

    IReceiverMuteExtension ReceiverMute { get; }

    IRuleSetVersionExtensionInternal RuleSetVersionInternal { get; }

    IBondingTableExtension BondingTable { get; }

    /// <summary>
    /// Returns the device for one side, linking the system-level view to per-device GATT access.
    /// </summary>
    IDevice GetDevice(Side side);
    
}
