/*
 * Maps a native plugin characteristic back to this library's shared descriptors by comparing its
 * Id with each descriptor's GUIDs. The static table is scanned in order and the first descriptor
 * with a matching GUID wins, so the same IBleCharacteristic instance comes back for every native
 * characteristic with that Id. A characteristic matching no entry gets a fresh descriptor named
 * "Unknown", built from its own Id and its service's Id.
 */
using GenericAccessService = RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;
using GenericAttributeService = RENBEVIA.Foundation.Bluetooth.GattServices.GenericAttributeService;
using DeviceInformation = RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;
using BatteryService = RENBEVIA.Foundation.Bluetooth.GattServices.BatteryService;
using BondingService = RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using ProgrammingService = RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService;
using FapiService = RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;
using TerminalIoService = RENBEVIA.Foundation.Bluetooth.GattServices.TerminalIoService;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess;

internal class CharacteristicsConverter : ICharacteristicsConverter
{
    /// <summary>
    /// Built from the static descriptors in the GattServices classes. A descriptor left out of this
    /// list always converts to Unknown, and entry order matters only if two entries share a GUID.
    /// </summary>
    private static readonly IBleCharacteristic[] Characteristics =
        [
            GenericAccessService.DeviceName.Characteristic,
            GenericAccessService.ServiceAppearance.Characteristic,
            GenericAccessService.PeripheralPrivacyFlag.Characteristic,
            GenericAccessService.PeripheralPreferredParams.Characteristic,
            GenericAttributeService.ServiceChanged.Characteristic,
            DeviceInformation.ManufacturerName.Characteristic,
            DeviceInformation.ModelNumber.Characteristic,
            DeviceInformation.SerialNumber.Characteristic,
            DeviceInformation.HardwareRevision.Characteristic,
            DeviceInformation.FirmwareRevision.Characteristic,
            DeviceInformation.SoftwareRevision.Characteristic,
            BatteryService.BatteryLevel.Characteristic,
            BondingService.BondedDeviceInfoAccess.Characteristic,
            BondingService.BondedDeviceInfo.Characteristic,
            BondingService.PairingState.Characteristic,
            BondingService.DeviceTypeInput.Characteristic,
            HiService.Ear.Characteristic,
            HiService.HiId.Characteristic,
            HiService.PartnerId.Characteristic,
            HiService.ObleVolume.Characteristic,
            HiService.ConfigurationCheck.Characteristic,
            HiService.BasicControlCommand.Characteristic,
            HiService.AdvanceControlCommand.Characteristic,
            HiService.ConfigurationFile.Characteristic,
            HiService.Fb4HData.Characteristic,
            HiService.AppData.Characteristic,
            ProgrammingService.ControlRequest.Characteristic,
            ProgrammingService.ControlResponse.Characteristic,
            ProgrammingService.DataRequest.Characteristic,
            ProgrammingService.DataResponse.Characteristic,
            HiService.ActiveProgramInfo.Characteristic,
            FapiService.FapiRequest.Characteristic,
            FapiService.FapiResponse.Characteristic,
            TerminalIoService.DataRx.Characteristic,
            TerminalIoService.DataTx.Characteristic,
            TerminalIoService.ReadyForRx.Characteristic,
            TerminalIoService.ReadyForTx.Characteristic,
            TerminalIoService.ProtocolChoice.Characteristic,
            HiService.HiState.Characteristic,
        ];

    public IBleCharacteristic ToBleCharacteristic(RENBEVIA.Plugin.BLE.Abstractions.Contracts.ICharacteristic iCharacteristic)
    {
        foreach (IBleCharacteristic element in Characteristics)
        {
            // Any of the descriptor's Ids matches. For example, a native characteristic whose Id
            // equals BatteryLevel's second GUID yields BatteryLevel.Characteristic itself.
            if (element.Ids.Any(id => id.Equals(iCharacteristic.Id)))
            {
                return element;
            }
        }

        // A new object on every call, so two unknown results for the same Id are not
        // reference-equal. Its service is likewise a new "Unknown Service" holding the native
        // service Id.
        return new BleCharacteristic(
            description: "Unknown",
            ids: [iCharacteristic.Id],
            new BleService([iCharacteristic.Service.Id], "Unknown Service"));
    }
}
