/*
 * Runs one side's Wireless FAPI service: it finds the service version in the device's contract
 * list, maps it to the newest known layout at or below that version, and picks the generated
 * Communication_/SettingViewer_ type for that layout. The device name and RF off operations follow
 * one path. A new request generator queues one command, the request is serialized and written
 * through hearingSystem.Fapi(), and the same request object is then handed to a setting viewer
 * whose fields give the error code or the name. The two binaural synchronization pairs are split
 * instead: a Set…Request method queues a read on the caller's generator, and the matching
 * Get…Result reads the caller's viewer afterwards. Both halves resolve the layout from the
 * contracts they are given. Apart from the two factories, no state is kept between calls.
 */
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.Wireless;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// The Wireless service. Below major version 10 it holds the device name and the RF off command;
/// FapiCommandProtocol takes 10 and above through WirelessBt. The binaural synchronization flags are
/// read in every version, and a flag that is off means the two sides are decoupled, which is what
/// the configuration request stores.
/// </summary>
internal class Wireless : IWireless
{
    /// <summary>
    /// The device name vector holds 22 elements of 16 bits, one character code each.
    /// </summary>
    private const int DeviceNameLength = 22;

    /// <summary>
    /// The service versions whose layouts the access layer holds. A device's version is read through
    /// the newest of them that is not newer than it, an older device through the oldest.
    /// </summary>
    private static readonly Version[] Layouts = [new(2, 9), new(5, 8), new(5, 9), new(5, 12), new(5, 13), new(11, 2), new(13, 0), new(15, 0)];

    /// <summary>
    /// Each operation calls Create() on these factories, so no request or viewer outlives a call
    /// and one instance can serve both sides.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory    _fapiSettingViewerFactory;

    public Wireless(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory    = fapiSettingViewerFactory;
    }

    /// <summary>
    /// A side without the service reads as 0.0, so callers take this class's path, which reports the
    /// missing service softly.
    /// </summary>
    public async Task<Version> GetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // A null here only means the listed contracts lack the service; a null contract list
        // already threw in GetContractsAsync, so 0.0 never stands for a device whose services
        // could not be discovered.
        return await GetServiceVersionAsync(hearingSystem, side, cancellationToken) ?? new Version(0, 0);
    }

    /// <summary>
    /// Below version 10 every layout holds the name; from 10 on the name is written through the
    /// WirelessBT service, so that service must be listed.
    /// </summary>
    public async Task<bool> CanWriteDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // The contract list is fetched once, so the Wireless lookup and the WirelessBT lookup
        // below see the same list.
        var availableServices = await GetContractsAsync(hearingSystem, side, cancellationToken);
        var serviceVersion = availableServices.FirstOrDefault(c => c.Id == Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Message("Wireless Service is not available, the device name cannot be written.", hearingSystem.ToString(side));
            return false;
        }

        // Example: version 5.13 gives true on Major 5 alone, while version 11.2 gives true only if
        // the WirelessBT contract id is also in the list.
        return serviceVersion.Major < 10 || availableServices.Any(c => c.Id == FapiAccessLayer.ProductFapiService.WirelessBT.Service.Id);
    }

    /// <summary>
    /// Same flow as WirelessBt.DisableRfChipAsync: true on error code 0, or when this side
    /// disconnects before the answer arrives; false if the service is not listed.
    /// </summary>
    public async Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // This method never completes connectionTaskCompletion itself; it only checks it after the
        // race below, and the handler from WirelessBt receives it together with the side.
        var connectionTaskCompletion = new TaskCompletionSource<bool>();
        var connectionStatusChangedHandler = WirelessBt.DeviceStateManagerOnConnectionStatusChanged(side, connectionTaskCompletion);
        // The finally also runs on the early return when the service is missing, so the handler is
        // detached on every exit path.
        try
        {
            var serviceVersion = await GetServiceVersionAsync(hearingSystem, side, cancellationToken);
            if (serviceVersion == null)
            {
                Log.Error("Wireless Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing DisableRfChip via FAPI Wireless Service {serviceVersion}.", hearingSystem.ToString(side));
            // Both write paths use a permanent-setting generator, while the name read uses a
            // read-only one.
            var requestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
            var layout = ToLayout(serviceVersion);
            // Layouts 11.2, 13.0 and 15.0 also reach the default branch, so they send through the
            // 5.13 type too.
            switch ((layout.Major, layout.Minor))
            {
                case (2, 9):
                    requestGenerator.SelectService<Communication_2_9>().SendRfOffCommand();
                    break;
                case (5, 8):
                    requestGenerator.SelectService<Communication_5_8>().SendRfOffCommand();
                    break;
                case (5, 9):
                    requestGenerator.SelectService<Communication_5_9>().SendRfOffCommand();
                    break;
                case (5, 12):
                    requestGenerator.SelectService<Communication_5_12>().SendRfOffCommand();
                    break;
                default:
                    // 5.13 is the last layout with the command; from 10 on it sits in WirelessBT.
                    requestGenerator.SelectService<Communication_5_13>().SendRfOffCommand();
                    break;
            }

            var request = requestGenerator.SerializeFapiCommunicationRequest();

            // The handler is attached before the write starts, so a disconnect triggered by the RF
            // off command itself is not missed.
            hearingSystem.DeviceState().ConnectionStatusChanged += connectionStatusChangedHandler;
            var writeTask = hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

            // Turning the radio off can drop the link before any answer, so whichever ends first decides.
            await Task.WhenAny(connectionTaskCompletion.Task, writeTask);
            // If the write and the connection change have both finished by now, the connection
            // change still decides, and true is returned without reading any error code.
            if (connectionTaskCompletion.Task.IsCompleted)
            {
                Log.Message("We have lost the connection before receiving a flight mode response - return true as standby is obviously active.", hearingSystem.ToString(side));
                return true;
            }

            // A failed write counts only while this side is still connected, as in WirelessBt.
            if (hearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected)
            {
                (await writeTask).ThrowOnWriteFailure();
            }

            // When the side is no longer connected, a failed write is not thrown and the error
            // code is still read; a null code is taken as 0 and so as success, unlike the name
            // write, where null becomes -1.
            var settingViewer = _fapiSettingViewerFactory.Create(request);
            // This uses the same layout-to-type mapping as the request above, so the viewer reads
            // the field the request filled.
            var errorCode = (layout.Major, layout.Minor) switch
            {
                (2, 9) => settingViewer.SelectService<SettingViewer_2_9>().RfOff.ErrorCode,
                (5, 8) => settingViewer.SelectService<SettingViewer_5_8>().RfOff.ErrorCode,
                (5, 9) => settingViewer.SelectService<SettingViewer_5_9>().RfOff.ErrorCode,
                (5, 12) => settingViewer.SelectService<SettingViewer_5_12>().RfOff.ErrorCode,
                _ => settingViewer.SelectService<SettingViewer_5_13>().RfOff.ErrorCode,
            } ?? 0;

            Log.Message($"Wrote DisableRfChip via FAPI Wireless Service {serviceVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

            return errorCode == 0;
        }
        finally
        {
            hearingSystem.DeviceState().ConnectionStatusChanged -= connectionStatusChangedHandler;
        }
    }

    /// <summary>
    /// Returns an empty string when the service is not listed, and throws when the contract list is
    /// null or the write reports failure.
    /// </summary>
    public async Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // A null version returns "" without any device traffic, while a null contract list throws
        // from GetContractsAsync.
        var serviceVersion = await GetServiceVersionAsync(hearingSystem, side, cancellationToken);
        if (serviceVersion == null)
        {
            Log.Error("Wireless Service version is null.", hearingSystem.ToString(side));
            return "";
        }

        Log.Message($"Reading Device Name via FAPI Wireless Service {serviceVersion}.", hearingSystem.ToString(side));
        var requestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();
        var layout = ToLayout(serviceVersion);
        switch ((layout.Major, layout.Minor))
        {
            case (2, 9):
                requestGenerator.SelectService<Communication_2_9>().GetRfDeviceNameString();
                break;
            case (5, 8):
                requestGenerator.SelectService<Communication_5_8>().GetRfDeviceNameString();
                break;
            case (5, 9):
                requestGenerator.SelectService<Communication_5_9>().GetRfDeviceNameString();
                break;
            case (5, 12):
                requestGenerator.SelectService<Communication_5_12>().GetRfDeviceNameString();
                break;
            default:
                requestGenerator.SelectService<Communication_5_13>().GetRfDeviceNameString();
                break;
        }

        // The read is sent like a write; ThrowOnWriteFailure turns a failed exchange into an
        // exception, so no partial name is returned.
        var request = requestGenerator.SerializeFapiCommunicationRequest();
        (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

        // Zeros are the terminator and padding.
        var characters = DeviceName(_fapiSettingViewerFactory.Create(request), layout).GetElements()
            .Where(d => d != 0).Select(d => (char) d).ToArray();
        // Example: elements 72, 105, 0, 0, … become "Hi". Every zero element is dropped, not only
        // the trailing ones, so the result can be shorter than 22 characters.
        var result = new string(characters);

        Log.Message($"Read Device Name via FAPI Wireless Service {serviceVersion} with result {result}.", hearingSystem.ToString(side));

        return result;
    }

    /// <summary>
    /// The name must fit the 22 elements; it is zero-padded to all 22, so a shorter name overwrites the
    /// old one completely. Only an answer with error code 0 counts as written.
    /// </summary>
    public async Task<bool> WriteDeviceNameAsync(string deviceName, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // Length counts UTF-16 code units, one element each: a 22-unit name goes out with no
        // padding, and a 23-unit name is rejected before the device is contacted.
        if (deviceName.Length > DeviceNameLength)
        {
            Log.Message($"Device Name has invalid length: {deviceName.Length}", hearingSystem.ToString(side));
            return false;
        }

        // Example: "Left" becomes 76, 101, 102, 116 followed by 18 zeros, always 22 double values,
        // because the setter takes numbers and not a string.
        var payload = deviceName.Select(c => (double) c).Concat(Enumerable.Repeat(0d, DeviceNameLength - deviceName.Length)).ToList();

        var serviceVersion = await GetServiceVersionAsync(hearingSystem, side, cancellationToken);
        if (serviceVersion == null)
        {
            Log.Error("Wireless Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Writing Device Name {deviceName} via FAPI Wireless Service {serviceVersion}.", hearingSystem.ToString(side));
        // The name change is queued as a permanent setting, the same kind of request
        // DisableRfChipAsync uses.
        var requestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        var layout = ToLayout(serviceVersion);
        switch ((layout.Major, layout.Minor))
        {
            case (2, 9):
                requestGenerator.SelectService<Communication_2_9>().SetRfDeviceNameString(payload);
                break;
            case (5, 8):
                requestGenerator.SelectService<Communication_5_8>().SetRfDeviceNameString(payload);
                break;
            case (5, 9):
                requestGenerator.SelectService<Communication_5_9>().SetRfDeviceNameString(payload);
                break;
            case (5, 12):
                requestGenerator.SelectService<Communication_5_12>().SetRfDeviceNameString(payload);
                break;
            default:
                requestGenerator.SelectService<Communication_5_13>().SetRfDeviceNameString(payload);
                break;
        }

        var request = requestGenerator.SerializeFapiCommunicationRequest();
        (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

        // A null error code becomes -1, so an answer without a code counts as not written.
        var errorCode = DeviceName(_fapiSettingViewerFactory.Create(request), layout).GetErrorCode() ?? -1;

        // The log line records the code before it is turned into the bool, so a failure reason
        // stays visible.
        Log.Message($"Wrote Device Name {deviceName} via FAPI Wireless Service {serviceVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

        return errorCode == 0;
    }

    /// <summary>
    /// Returns false (the default) when no contracts or no Wireless service are listed. Otherwise
    /// it returns true when the flag is anything but On, meaning the sides are decoupled. Example:
    /// Off gives true, On gives false.
    /// </summary>
    public bool GetTinnitusBinauralSynchronizationResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
    {
        // The caller should pass the same contracts it gave
        // SetTinnitusBinauralSynchronizationRequest, so the viewer type matches the request that
        // was queued.
        var layout = GetLayout(contracts);
        if (layout == null)
        {
            return default;
        }

        // Unlike the name and RF paths, 11.2 and 13.0 have their own viewer types here. The
        // default arm is reached only for the 15.0 layout, since ToLayout returns nothing else.
        var synchronization = (layout.Major, layout.Minor) switch
        {
            (2, 9) => settingsViewer.SelectService<SettingViewer_2_9>().TinnitusVcBinauralSynchronization,
            (5, 8) => settingsViewer.SelectService<SettingViewer_5_8>().TinnitusVcBinauralSynchronization,
            (5, 9) => settingsViewer.SelectService<SettingViewer_5_9>().TinnitusVcBinauralSynchronization,
            (5, 12) => settingsViewer.SelectService<SettingViewer_5_12>().TinnitusVcBinauralSynchronization,
            (5, 13) => settingsViewer.SelectService<SettingViewer_5_13>().TinnitusVcBinauralSynchronization,
            (11, 2) => settingsViewer.SelectService<SettingViewer_11_2>().TinnitusVcBinauralSynchronization,
            (13, 0) => settingsViewer.SelectService<SettingViewer_13_0>().TinnitusVcBinauralSynchronization,
            _ => settingsViewer.SelectService<SettingViewer_15_0>().TinnitusVcBinauralSynchronization,
        };

        // Any value other than On, including a value that is not Off, counts as decoupled.
        return synchronization.EnsureSuccessValue != OnOffLowercaseStep.On;
    }

    /// <summary>
    /// Works like GetTinnitusBinauralSynchronizationResult but reads the volume control flag, with
    /// the same layout mapping and the same false result when the service is missing.
    /// </summary>
    public bool GetVolumeControlBinauralSynchronizationResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
    {
        var layout = GetLayout(contracts);
        if (layout == null)
        {
            return default;
        }

        var synchronization = (layout.Major, layout.Minor) switch
        {
            (2, 9) => settingsViewer.SelectService<SettingViewer_2_9>().VcBinauralSynchronization,
            (5, 8) => settingsViewer.SelectService<SettingViewer_5_8>().VcBinauralSynchronization,
            (5, 9) => settingsViewer.SelectService<SettingViewer_5_9>().VcBinauralSynchronization,
            (5, 12) => settingsViewer.SelectService<SettingViewer_5_12>().VcBinauralSynchronization,
            (5, 13) => settingsViewer.SelectService<SettingViewer_5_13>().VcBinauralSynchronization,
            (11, 2) => settingsViewer.SelectService<SettingViewer_11_2>().VcBinauralSynchronization,
            (13, 0) => settingsViewer.SelectService<SettingViewer_13_0>().VcBinauralSynchronization,
            _ => settingsViewer.SelectService<SettingViewer_15_0>().VcBinauralSynchronization,
        };

        return synchronization.EnsureSuccessValue != OnOffLowercaseStep.On;
    }

    /// <summary>
    /// Queues the read that GetTinnitusBinauralSynchronizationResult evaluates, for the same layout;
    /// without contracts or the service the generator is returned unchanged.
    /// </summary>
    public IFapiRequestGenerator SetTinnitusBinauralSynchronizationRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
    {
        var layout = GetLayout(contracts);
        // The tuple holds nullable ints, so a missing layout matches (null, _) and queues nothing.
        switch ((layout?.Major, layout?.Minor))
        {
            case (null, _):
                break;
            case (2, 9):
                fapiRequestGenerator.SelectService<Communication_2_9>().GetTinnitusVcBinauralSynchronization();
                break;
            case (5, 8):
                fapiRequestGenerator.SelectService<Communication_5_8>().GetTinnitusVcBinauralSynchronization();
                break;
            case (5, 9):
                fapiRequestGenerator.SelectService<Communication_5_9>().GetTinnitusVcBinauralSynchronization();
                break;
            case (5, 12):
                fapiRequestGenerator.SelectService<Communication_5_12>().GetTinnitusVcBinauralSynchronization();
                break;
            case (5, 13):
                fapiRequestGenerator.SelectService<Communication_5_13>().GetTinnitusVcBinauralSynchronization();
                break;
            case (11, 2):
                fapiRequestGenerator.SelectService<Communication_11_2>().GetTinnitusVcBinauralSynchronization();
                break;
            case (13, 0):
                fapiRequestGenerator.SelectService<Communication_13_0>().GetTinnitusVcBinauralSynchronization();
                break;
            default:
                fapiRequestGenerator.SelectService<Communication_15_0>().GetTinnitusVcBinauralSynchronization();
                break;
        }

        // The generator passed in is returned as it is, so the caller can chain further requests
        // onto the same instance.
        return fapiRequestGenerator;
    }

    /// <summary>
    /// Works like SetTinnitusBinauralSynchronizationRequest for the volume control flag: it returns
    /// the caller's generator unchanged when no layout is found.
    /// </summary>
    public IFapiRequestGenerator SetVolumeControlBinauralSynchronizationRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
    {
        var layout = GetLayout(contracts);
        switch ((layout?.Major, layout?.Minor))
        {
            case (null, _):
                break;
            case (2, 9):
                fapiRequestGenerator.SelectService<Communication_2_9>().GetVcBinauralSynchronization();
                break;
            case (5, 8):
                fapiRequestGenerator.SelectService<Communication_5_8>().GetVcBinauralSynchronization();
                break;
            case (5, 9):
                fapiRequestGenerator.SelectService<Communication_5_9>().GetVcBinauralSynchronization();
                break;
            case (5, 12):
                fapiRequestGenerator.SelectService<Communication_5_12>().GetVcBinauralSynchronization();
                break;
            case (5, 13):
                fapiRequestGenerator.SelectService<Communication_5_13>().GetVcBinauralSynchronization();
                break;
            case (11, 2):
                fapiRequestGenerator.SelectService<Communication_11_2>().GetVcBinauralSynchronization();
                break;
            case (13, 0):
                fapiRequestGenerator.SelectService<Communication_13_0>().GetVcBinauralSynchronization();
                break;
            default:
                fapiRequestGenerator.SelectService<Communication_15_0>().GetVcBinauralSynchronization();
                break;
        }

        return fapiRequestGenerator;
    }

    /// <summary>
    /// Only five viewer types map here, matching the name requests. A layout of 11.2 or above is
    /// read through the 5.13 type, as the request side does in its default branch.
    /// </summary>
    private static ReadOnlyNumberVectorParameterAccessor DeviceName(IFapiSettingViewer settingViewer, Version layout) => (layout.Major, layout.Minor) switch
    {
        (2, 9) => settingViewer.SelectService<SettingViewer_2_9>().RfDeviceNameString,
        (5, 8) => settingViewer.SelectService<SettingViewer_5_8>().RfDeviceNameString,
        (5, 9) => settingViewer.SelectService<SettingViewer_5_9>().RfDeviceNameString,
        (5, 12) => settingViewer.SelectService<SettingViewer_5_12>().RfDeviceNameString,
        _ => settingViewer.SelectService<SettingViewer_5_13>().RfDeviceNameString,
    };

    /// <summary>
    /// Layouts must stay in ascending order, because LastOrDefault picks the newest entry not above
    /// the version. Examples: 5.10 maps to 5.9, since Version compares 10 &gt; 9 numerically. 14.3
    /// maps to 13.0. 1.4 matches nothing and falls back to Layouts[0], 2.9.
    /// </summary>
    private static Version ToLayout(Version serviceVersion) => Layouts.LastOrDefault(l => l <= serviceVersion) ?? Layouts[0];

    /// <summary>
    /// The layout of the listed service, or null (logged) when there are no contracts or no service.
    /// </summary>
    private static Version GetLayout(IEnumerable<IFapiContract> contracts)
    {
        // Service.Id is the static import of ProductFapiService.Wireless; the ?. chain makes a
        // null contract list and a missing entry both yield null.
        var serviceVersion = contracts?.FirstOrDefault(c => c.Id == Service.Id)?.Version;
        if (serviceVersion == null)
        {
            // Only the contracts are known here, so the log line carries no side, unlike the
            // per-side calls above.
            Log.Message($"{Service.Name} not available.");
            return null;
        }

        return ToLayout(serviceVersion);
    }

    private static async Task<IEnumerable<IFapiContract>> GetContractsAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // A null contract list throws OperationFailedException, which is distinct from a list that
        // lacks the service; callers return false or "" only in the second case.
        return await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");
    }

    private static async Task<Version> GetServiceVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // FirstOrDefault takes the first contract with the Wireless id, so with duplicates the
        // earliest listed version wins; null means the id is absent.
        return (await GetContractsAsync(hearingSystem, side, cancellationToken)).FirstOrDefault(c => c.Id == Service.Id)?.Version;
    }
}
