/*
 * Talks to one side of a hearing system over the FAPI wireless Bluetooth service to switch its RF
 * chip off, read its full and short device names, and write a new device name. Each operation
 * follows the same path: fetch the side's service contracts, find the wireless service version,
 * build a request with a generator from the request factory, send it with WriteDataAsync, then
 * build a setting viewer over that same request object to read an error code or value. The service
 * version's major number selects the service revision, and every major value maps to
 * Communication_7_2 and SettingViewer_7_2. Missing contracts throw OperationFailedException, while
 * a missing service version is logged and yields false or an empty string.
 */
using System.Text;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.WirelessBT;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// Holds no state besides the two injected factories; each call creates its own generator and
/// viewer, so calls for different sides share no request objects.
/// </summary>
internal class WirelessBt : IWirelessBt
{
    /// <summary>
    /// The generator factory builds outgoing requests, and the viewer factory wraps a sent request
    /// so reply fields can be read from it.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory    _fapiSettingViewerFactory;

    public WirelessBt(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory    = fapiSettingViewerFactory;
    }

    /// <summary>
    /// Returns true when the device reports error code 0 for the RF-off command, or when this side
    /// reports Unbonding before the write finishes. Returns false when the service version is
    /// missing or the error code is nonzero.
    /// </summary>
    public async Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // Completed by the status handler when this side reports Unbonding. The handler is created
        // before the try block so the finally block can always remove it, even on paths that exit
        // before it is subscribed.
        var connectionTaskCompletion = new TaskCompletionSource<bool>();
        var connectionStatusChangedHandler = DeviceStateManagerOnConnectionStatusChanged(side, connectionTaskCompletion);
        try
        {
            var availableServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            if (availableServices == null)
                throw new OperationFailedException("Fapi Services cannot be discovered.");

            var serviceVersion = availableServices.FirstOrDefault(c => c.Id == (long) Service.Id)?.Version;
            if (serviceVersion == null)
            {
                Log.Error("Wireless Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing DisableRfChip via FAPI Wireless Service {serviceVersion}.", hearingSystem.ToString(side));

#pragma warning disable CS0219 // Variable is assigned but its value is never used
            // The RF-off command is built as a permanent setting, while the two read methods use
            // read-only settings.
            IFapiRequestGenerator requestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            switch (serviceVersion.Major)
            {
                default:
                    requestGenerator.SelectService<Communication_7_2>().SendRfOffCommand();
                    break;
            }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

            // This same request object is later handed to the setting viewer factory, and the
            // error code is read through that viewer.
            var request = requestGenerator.SerializeFapiCommunicationRequest();

            // Subscribing just before the write means an Unbonding event raised while the write is
            // running still completes the TaskCompletionSource.
            hearingSystem.DeviceState().ConnectionStatusChanged += connectionStatusChangedHandler;
            var writeTask = hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

            // Waits for whichever finishes first. On the connection-loss path writeTask is never
            // awaited, so an exception it ends with is not observed here.
            await Task.WhenAny(connectionTaskCompletion.Task, writeTask);

            // If both tasks have completed by this check, the connection loss wins and true is
            // returned without looking at the write result.
            if (connectionTaskCompletion.Task.IsCompleted)
            {
                Log.Message("We have lost the connection before receiving a flight mode response - return true as standby is obviously active.", hearingSystem.ToString(side));
                return true; // connection loss - standby is active
            }

            // A failed write counts only while this side is still connected; a side that has
            // already dropped is taken as switched off, like the connection loss above.
            if (hearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected)
            {
                (await writeTask).ThrowOnWriteFailure();
            }

            // Built only after the write has completed successfully, or after this side was found
            // no longer connected.
            IFapiSettingViewer settingViewer = _fapiSettingViewerFactory.Create(request);

#pragma warning disable CS0219 // Variable is assigned but its value is never used
            int errorCode;

            switch (serviceVersion.Major)
            {
                default:
                    // A missing error code is taken as 0, so a reply without one counts as
                    // success; WriteDeviceNameAsync takes it as -1 instead.
                    errorCode = settingViewer.SelectService<SettingViewer_7_2>().RfOff.ErrorCode ?? 0;
                    break;
            }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

            Log.Message($"Wrote DisableRfChip via FAPI Wireless Service {serviceVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

            return errorCode == 0;
        }
        finally
        {
            // Runs on every path, including exceptions and early returns, so the device state's
            // event does not keep the handler and its TaskCompletionSource alive.
            hearingSystem.DeviceState().ConnectionStatusChanged -= connectionStatusChangedHandler;
        }
    }

    /// <summary>
    /// Returns an empty string when the service version is missing, and throws
    /// OperationFailedException when contracts are missing or the write returns false.
    /// </summary>
    public async Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        var availableServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (availableServices == null) throw new OperationFailedException("Fapi Services cannot be discovered.");

        var serviceVersion = availableServices.FirstOrDefault(c => c.Id == (long) Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error("WirelessBT Service version is null.", hearingSystem.ToString(side));
            return "";
        }

        Log.Message($"Reading Device Name via FAPI WirelessBT Service {serviceVersion}.", hearingSystem.ToString(side));
#pragma warning disable CS0219 // Variable is assigned but its value is never used
        IFapiRequestGenerator requestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        switch (serviceVersion.Major)
        {
            default:
                requestGenerator.SelectService<Communication_7_2>().GetRfDeviceNameString();
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        var request = requestGenerator.SerializeFapiCommunicationRequest();

        // Unlike DisableRfChipAsync, a false write result throws here whatever the connection
        // state is.
        if (!await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        IFapiSettingViewer settingViewer = _fapiSettingViewerFactory.Create(request);

#pragma warning disable CS0219 // Variable is assigned but its value is never used
        byte[] nameBytes;

        switch (serviceVersion.Major)
        {
            default:
                // Each element is cast to byte, mirroring the doubles that WriteDeviceNameAsync
                // builds from bytes.
                nameBytes = settingViewer.SelectService<SettingViewer_7_2>().RfDeviceNameString.GetElements().Select(d => (byte) d).ToArray();
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        // remove string terminator and padding bytes
        nameBytes = nameBytes.Where(d => d != 0).ToArray();

        // Decoded after every zero byte is dropped, not only the trailing ones. Example: elements
        // 72, 105, 0, 0 become bytes 72, 105 and the string "Hi".
        string result = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);

        Log.Message($"Read Device Name via FAPI WirelessBT Service {serviceVersion} with result {result}.", hearingSystem.ToString(side));

        return result;
    }

    /// <summary>
    /// Same flow as ReadDeviceNameAsync, but it requests and reads RfShortDeviceNameString.
    /// </summary>
    public async Task<string> ReadDeviceShortNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        var availableServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (availableServices == null) throw new OperationFailedException("Fapi Services cannot be discovered.");

        var serviceVersion = availableServices.FirstOrDefault(c => c.Id == (long) Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error("WirelessBT Service version is null.", hearingSystem.ToString(side));
            return "";
        }

        Log.Message($"Reading Device Short Name via FAPI WirelessBT Service {serviceVersion}.", hearingSystem.ToString(side));
#pragma warning disable CS0219 // Variable is assigned but its value is never used
        IFapiRequestGenerator requestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        switch (serviceVersion.Major)
        {
            default:
                requestGenerator.SelectService<Communication_7_2>().GetRfShortDeviceNameString();
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        var request = requestGenerator.SerializeFapiCommunicationRequest();

        if (!await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        IFapiSettingViewer settingViewer = _fapiSettingViewerFactory.Create(request);

#pragma warning disable CS0219 // Variable is assigned but its value is never used
        byte[] nameBytes;

        switch (serviceVersion.Major)
        {
            default:
                // The elements are cast to bytes the same way as in ReadDeviceNameAsync, and the
                // zero filtering below applies as well.
                nameBytes = settingViewer.SelectService<SettingViewer_7_2>().RfShortDeviceNameString.GetElements().Select(d => (byte) d).ToArray();
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        // remove string terminator and padding bytes
        nameBytes = nameBytes.Where(d => d != 0).ToArray();

        string result = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);

        Log.Message($"Read Device Short Name via FAPI WirelessBT Service {serviceVersion} with result {result}.", hearingSystem.ToString(side));

        return result;
    }

    /// <summary>
    /// Returns false without contacting the device when the name does not fit in 63 UTF-8 bytes. A
    /// null deviceName throws at the Length check.
    /// </summary>
    public async Task<bool> WriteDeviceNameAsync(string deviceName, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // Use the device name array as defined in Communication_7_2 -> RfDeviceNameString
        if (deviceName.Length > 63)
        {
            // The character count rejects obviously long names early. The byte count below is
            // still needed because multibyte characters can make a name of 63 or fewer characters
            // longer than 63 bytes; for example, 40 two-byte characters give 80 bytes and are
            // rejected.
            Log.Message($"Device Name has invalid length: {deviceName.Length}", hearingSystem.ToString(side));
            return false;
        }

        byte[] nameBytes = Encoding.UTF8.GetBytes(deviceName);
        if (nameBytes.Length > 63)
        {
            Log.Message($"Device Name has invalid length: {nameBytes.Length}", hearingSystem.ToString(side));
            return false;
        }

        // A zero-filled fixed 63-byte buffer. Example: "Hi" becomes 72, 105 followed by 61 zeros,
        // which the read methods strip. A name of exactly 63 bytes leaves no zero after it.
        byte[] deviceNameEpimArray = new byte[63];

        Array.Copy(nameBytes, 0, deviceNameEpimArray, 0, nameBytes.Length);

        // Converted to doubles, the element type passed to SetRfDeviceNameString.
        var payload = deviceNameEpimArray.Select(p => (double) p).ToList();

        // Contracts are fetched only after the name is validated, so a rejected name causes no
        // device traffic.
        var availableServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (availableServices == null) throw new OperationFailedException("Fapi Services cannot be discovered.");

        var serviceVersion = availableServices.FirstOrDefault(c => c.Id == (long) Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error("WirelessBT Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Writing Device Name {deviceName} via FAPI WirelessBT Service {serviceVersion}.", hearingSystem.ToString(side));
#pragma warning disable CS0219 // Variable is assigned but its value is never used
        IFapiRequestGenerator requestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        switch (serviceVersion.Major)
        {
            default:
                requestGenerator.SelectService<Communication_7_2>().SetRfDeviceNameString(payload);
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        var request = requestGenerator.SerializeFapiCommunicationRequest();

        if (!await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        IFapiSettingViewer settingViewer = _fapiSettingViewerFactory.Create(request);

#pragma warning disable CS0219 // Variable is assigned but its value is never used
        int errorCode;

        switch (serviceVersion.Major)
        {
            default:
                // A missing error code becomes -1, so a reply without one counts as failure.
                errorCode = settingViewer.SelectService<SettingViewer_7_2>().RfDeviceNameString.GetErrorCode() ?? -1;
                break;
        }
#pragma warning restore CS0219 // Variable is assigned but its value is never used

        Log.Message($"Wrote Device Name {deviceName} via FAPI WirelessBT Service {serviceVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

        return errorCode == 0;
    }

    /// <summary>
    /// Builds the status handler for DisableRfChipAsync. It ignores events for the other side and
    /// any status other than Unbonding. TrySetResult lets repeated Unbonding events arrive without
    /// throwing once the task has completed.
    /// </summary>
    internal static EventHandler<ConnectionStatusChangedArgs> DeviceStateManagerOnConnectionStatusChanged(Side side, TaskCompletionSource<bool> connectionTaskCompletion)
    {
        return (sender, args) =>
        {
            if (args.Side != side) return;
            if (args.ConnectionStatus != ConnectionStatus.Unbonding) return;
            connectionTaskCompletion.TrySetResult(true);
        };
    }
}

/// <summary>
/// Turns a false write result into the same OperationFailedException that the other methods throw
/// inline, and does nothing when the write succeeded.
/// </summary>
internal static class WriteFailureExtension
{
    internal static void ThrowOnWriteFailure(this bool writeResult)
    {
        if (writeResult)
        {
            return;
        }

        throw new OperationFailedException("Request failed unexpectedly.");
    }
}
