/*
 * Reads and caches the RF version of each side's device. GetAsync returns the cached value when
 * there is one; otherwise it picks a source from the active program info version, reads a device
 * characteristic as UTF-8 text, turns it into a Version and stores it. A disconnect on a side
 * clears that side's cache, so the next GetAsync after reconnecting reads from the device again.
 */
using System.Text;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class RfVersionExtension : IRfVersionExtension, IExtension
{
    private readonly IHearingSystemInternal _hearingSystem;
    private Version _rfVersionLeft;
    private Version _rfVersionRight;

    public RfVersionExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    public async ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // A cached value is returned without any device read; null means the side has not been
        // read since creation or since its last disconnect.
        if (Get(side) != null)
        {
            return Get(side);
        }

        Version value;

        // Program info major below 9 (e.g. 8.x) uses the software revision text directly; 9 or
        // higher (e.g. 9.0) derives the version from the firmware revision.
        if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major < 9)
        {
            value = await GetVersionAsync(side, cancellationToken);
        }
        else
        {
            value = await GetRulesetVersionAsync(side, cancellationToken);
        }

        Set(side, value);
        return value;
    }

    private async Task<Version> GetVersionAsync(Side side, CancellationToken cancellationToken)
    {
        var readResult =
            await _hearingSystem.GetDevice(side)
                .ReadAsync(SoftwareRevision.Characteristic, cancellationToken,
                    "GetVersionAsync");

        if (readResult.Data.Length == 0)
        {
            throw new ValueIsInvalidException("RF Version", readResult.Data);
        }

        // Version's string constructor throws if the text is not a well-formed version, so an
        // unparsable value is not cached.
        return new(Encoding.UTF8.GetString(readResult.Data, 0, readResult.Data.Length));
    }

    internal Version Get(Side side)
    {
        return side == Side.Left ? _rfVersionLeft : _rfVersionRight;
    }

    internal void Set(Side side, Version value)
    {
        // Version's equality operator compares values, so storing an equal version or null over
        // null changes nothing and logs nothing.
        if (Get(side) == value)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _rfVersionLeft = value;
                break;
            case Side.Right:
                _rfVersionRight = value;
                break;
        }

        // Clearing to null on disconnect stores the null but is not logged.
        if (value == null)
        {
            return;
        }

        Log.Message($"RF Version is set to {value}.", _hearingSystem.ToString(side));
    }

    private async Task<Version> GetRulesetVersionAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        Log.Message($"Reading Firmware Version", _hearingSystem.ToString(side));
        var firmwareRevisionVersion = FirmwareVersionParser.GetRuleSetVersion(await GetFirmwareRevisionVersionAsync(side, cancellationToken));

        return firmwareRevisionVersion;
    }

    private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        // Clearing here forces a fresh read after reconnection, when the device may report a
        // different version.
        Set(e.Side, null);
    }

    private async Task<string> GetFirmwareRevisionVersionAsync(Side side, CancellationToken cancellationToken)
    {
        var readResult =
            await _hearingSystem.GetDevice(side)
                .ReadAsync(FirmwareRevision.Characteristic, cancellationToken,
                    nameof(GetFirmwareRevisionVersionAsync));

        if (readResult.Data.Length == 0)
        {
            throw new ValueIsInvalidException("Firmware Version", readResult.Data);
        }
        
        return Encoding.UTF8.GetString(readResult.Data, 0, readResult.Data.Length);
    }
}
