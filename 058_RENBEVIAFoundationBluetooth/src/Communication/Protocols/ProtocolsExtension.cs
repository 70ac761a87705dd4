/*
 * Works out, for each hearing-device side, which Bluetooth protocols a device offers and which
 * version of certain HiService characteristics it exposes. The version methods fetch a
 * characteristic and compare its UUID against fixed values to pick a major version, returning 0.0
 * when nothing matches. Most Supports methods use a per-side cache in paired Left and Right
 * ProtocolState fields. While a field is Unknown the device is queried, and the answer is stored
 * through a private setter and logged. After that the stored value answers later calls. The FitBit
 * and Oble checks skip this cache and query the device on every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols;

using ActiveProgramInfo = RENBEVIA.Foundation.Bluetooth.GattServices.HiService.ActiveProgramInfo;
using HiState = RENBEVIA.Foundation.Bluetooth.GattServices.HiService.HiState;
using ProgrammingService = RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService.ProgrammingService;

internal class ProtocolsExtension : IProtocolsExtension
{
    /// <summary>
    /// Supplies the per-side device for every query through GetDevice(side), and the side label
    /// used in log messages through ToString(side).
    /// </summary>
    private readonly IHearingSystemInternal _hearingSystem;

    /// <summary>
    /// Cached support flags, one Left and Right pair per protocol. Unknown means the side has not
    /// been probed yet; Supported or Unsupported is set after the first successful probe and
    /// returned from then on. Nothing in this class sets a field back to Unknown.
    /// </summary>
    internal ProtocolState AdvancedControlLeft = ProtocolState.Unknown;

    // ReSharper disable InconsistentNaming
    internal ProtocolState AdvancedControlRight = ProtocolState.Unknown;
    internal ProtocolState ConfigFileLeft = ProtocolState.Unknown;

    internal ProtocolState ConfigFileRight = ProtocolState.Unknown;
    internal ProtocolState FapiLeft = ProtocolState.Unknown;
    internal ProtocolState FapiRight = ProtocolState.Unknown;
    internal ProtocolState HiStateLeft = ProtocolState.Unknown;
    internal ProtocolState HiStateRight = ProtocolState.Unknown;
    internal ProtocolState ProgrammingLeft = ProtocolState.Unknown;
    internal ProtocolState ProgrammingRight = ProtocolState.Unknown;

    public ProtocolsExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    /// <summary>
    /// Gets the ActiveProgramInfo characteristic from the HiService and maps its UUID to major
    /// versions 1 through 9, or 0.0 for an unlisted UUID. The fetch passes CancellationToken.None,
    /// so callers cannot cancel it. The result is not cached, so each call goes back to the device.
    /// </summary>
    public async Task<Version> GetActiveProgramInfoVersion(Side side)
    {
        var characteristic = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(HiService.Service, ActiveProgramInfo.Characteristic, CancellationToken.None);
        if (characteristic.Id.Equals(Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864")))
            return new Version(1, 0);
        if (characteristic.Id.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49")))
            return new Version(2, 0);
        if (characteristic.Id.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49")))
            return new Version(3, 0);
        if (characteristic.Id.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49")))
            return new Version(4, 0);
        if (characteristic.Id.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49")))
            return new Version(5, 0);
        if (characteristic.Id.Equals(Guid.Parse("6eabf749-7729-41fb-9001-bba9677018f8")))
            return new Version(6, 0);
        if (characteristic.Id.Equals(Guid.Parse("f9252eea-7236-4cc4-a9e0-bd72724dc7d6")))
            return new Version(7, 0);
        if (characteristic.Id.Equals(Guid.Parse("7e19ff52-6fa0-4d16-b746-fc40821f3715")))
            return new Version(8, 0);
        if (characteristic.Id.Equals(Guid.Parse("6ead405e-9301-4231-86af-7ad94ef090ef")))
            return new Version(9, 0);
        // Reached when the characteristic's Id matches none of the listed UUIDs.
        return new Version(0, 0);
    }

    /// <summary>
    /// Checks that the BasicControlCommand characteristic exists before fetching it, so a device
    /// without it returns 0.0 and no fetch happens. A present characteristic maps to versions 1 to
    /// 3 by UUID; an unlisted UUID also falls through to 0.0.
    /// </summary>
    public async Task<Version> GetBasicControlCommandInfoVersion(Side side, CancellationToken cancellationToken)
    {
        var device = _hearingSystem.GetDevice(side);
        var hasCharacteristic = await device.HasCharacteristicAsync(HiService.Service, BasicControlCommand.Characteristic, cancellationToken);
        if (hasCharacteristic)
        {
            var characteristic = await device.GetCharacteristicAsync(HiService.Service, BasicControlCommand.Characteristic, cancellationToken);
            if (characteristic.Id.Equals(Guid.Parse("8b8276e8-0f0c-40bb-b422-3770fa72a864")))
                return new Version(1, 0);
            if (characteristic.Id.Equals(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49")))
                return new Version(2, 0);
            if (characteristic.Id.Equals(Guid.Parse("22e01397-43cb-45b6-a921-b28271e4e989")))
                return new Version(3, 0);
        }

        return new Version(0, 0);
    }

    /// <summary>
    /// Checks the cache first. Example: the first call for Left finds the AdvanceControlCommand
    /// characteristic, sets AdvancedControlLeft to Supported, logs it and returns true. A second
    /// call for Left then returns true without touching the device.
    /// </summary>
    public async Task<bool> SupportsAdvancedControlProtocol(Side side, CancellationToken cancellationToken)
    {
        var state = GetAdvancedControlProtocolState(side);
        if (state != ProtocolState.Unknown)
            return state == ProtocolState.Supported;

        // If this query throws or is cancelled, the state is not written, so the side stays
        // Unknown and the next call probes again.
        var supported = await _hearingSystem.GetDevice(side).HasCharacteristicAsync(HiService.Service, AdvanceControlCommand.Characteristic, cancellationToken);
        SetAdvancedControlProtocolState(side, supported ? ProtocolState.Supported : ProtocolState.Unsupported);
        return supported;
    }

    /// <summary>
    /// Uses the same cache-first pattern as SupportsAdvancedControlProtocol, here keyed on the
    /// ConfigurationFile characteristic of the HiService.
    /// </summary>
    public async Task<bool> SupportsConfigFileProtocol(Side side, CancellationToken cancellationToken)
    {
        var state = GetConfigFileProtocolState(side);
        if (state != ProtocolState.Unknown)
            return state == ProtocolState.Supported;

        var supported = await _hearingSystem.GetDevice(side).HasCharacteristicAsync(HiService.Service, ConfigurationFile.Characteristic, cancellationToken);
        SetConfigFileProtocolState(side, supported ? ProtocolState.Supported : ProtocolState.Unsupported);
        return supported;
    }

    /// <summary>
    /// Synchronous: the service check returns a bool directly, so there is no await and no
    /// cancellation token.
    /// </summary>
    public bool SupportsFapiProtocol(Side side)
    {
        // This side check runs before the cache lookup; none of the other Supports methods in this
        // class make this call.
        side.ThrowIfUnknown();

        var state = GetFapiProtocolState(side);
        if (state != ProtocolState.Unknown)
            return state == ProtocolState.Supported;

        // Checks for the whole FapiService service rather than a single HiService characteristic.
        var supported = _hearingSystem.GetDevice(side).HasServiceAsync(FapiService.Service);
        SetFapiProtocolState(side, supported ? ProtocolState.Supported : ProtocolState.Unsupported);
        return supported;
    }

    /// <summary>
    /// Not cached: every call asks the device for the Fb4HData characteristic.
    /// </summary>
    public async Task<bool> SupportsFitBitProtocol(Side side, CancellationToken cancellationToken)
    {
        return await _hearingSystem.GetDevice(side).HasCharacteristicAsync(HiService.Service, Fb4HData.Characteristic, cancellationToken);
    }

    /// <summary>
    /// Cache-first check for the HiState characteristic, stored in HiStateLeft or HiStateRight.
    /// </summary>
    public async Task<bool> SupportsHiState(Side side, CancellationToken cancellationToken)
    {
        var state = GetHiStateState(side);
        if (state != ProtocolState.Unknown)
            return state == ProtocolState.Supported;

        var supported = await _hearingSystem.GetDevice(side).HasCharacteristicAsync(HiService.Service, HiState.Characteristic, cancellationToken);
        SetHiStateState(side, supported ? ProtocolState.Supported : ProtocolState.Unsupported);
        return supported;
    }

    /// <summary>
    /// Cache-first check for the ProgrammingService service. Unlike SupportsFapiProtocol, it does
    /// not validate the side before reading the cache.
    /// </summary>
    public bool SupportsProgrammingService(Side side)
    {
        var state = GetProgrammingProtocolState(side);
        if (state != ProtocolState.Unknown)
            return state == ProtocolState.Supported;

        var supported = _hearingSystem.GetDevice(side).HasServiceAsync(ProgrammingService.Service);
        SetProgrammingProtocolState(side, supported ? ProtocolState.Supported : ProtocolState.Unsupported);
        return supported;
    }

    /// <summary>
    /// Not cached, like SupportsFitBitProtocol: each call probes for the ObleVolume characteristic.
    /// </summary>
    public async Task<bool> SupportsObleProtocol(Side side, CancellationToken cancellationToken)
    {
        return await _hearingSystem.GetDevice(side).HasCharacteristicAsync(HiService.Service, ObleVolume.Characteristic, cancellationToken);
    }

    /// <summary>
    /// Each getter maps Left to the Left field and any other side value to the Right field, so a
    /// side that is neither Left nor Right reads the Right cache.
    /// </summary>
    private ProtocolState GetAdvancedControlProtocolState(Side side)
    {
        return side switch
        {
            Side.Left => AdvancedControlLeft,
            _ => AdvancedControlRight
        };
    }

    private ProtocolState GetConfigFileProtocolState(Side side)
    {
        return side switch
        {
            Side.Left => ConfigFileLeft,
            _ => ConfigFileRight
        };
    }

    private ProtocolState GetFapiProtocolState(Side side)
    {
        return side switch
        {
            Side.Left => FapiLeft,
            _ => FapiRight
        };
    }

    private ProtocolState GetHiStateState(Side side)
    {
        return side switch
        {
            Side.Left => HiStateLeft,
            _ => HiStateRight
        };
    }

    private ProtocolState GetProgrammingProtocolState(Side side)
    {
        return side switch
        {
            Side.Left => ProgrammingLeft,
            _ => ProgrammingRight
        };
    }

    /// <summary>
    /// Each setter writes only for Left or Right. Any other side changes no field but still logs
    /// the value. The field write happens before the log call, so a failure in logging does not
    /// lose the cached state.
    /// </summary>
    private void SetAdvancedControlProtocolState(Side side, ProtocolState value)
    {
        switch (side)
        {
            case Side.Left:
                AdvancedControlLeft = value;
                break;
            case Side.Right:
                AdvancedControlRight = value;
                break;
        }

        // The log message is tagged with the hearing system's label for the side.
        Log.Message($"AdvancedControl Protocol Support: {value}.", _hearingSystem.ToString(side));
    }

    /// <summary>
    /// Only logs the value: it keeps no field, so BasicControl support is not cached by this class.
    /// </summary>
    private void SetBasicControlProtocolState(Side side, ProtocolState value)
    {
        Log.Message($"BasicControl Protocol Support: {value}.", _hearingSystem.ToString(side));
    }

    private void SetConfigFileProtocolState(Side side, ProtocolState value)
    {
        switch (side)
        {
            case Side.Left:
                ConfigFileLeft = value;
                break;
            case Side.Right:
                ConfigFileRight = value;
                break;
        }

        Log.Message($"ConfigFile Protocol Support: {value}.", _hearingSystem.ToString(side));
    }

    /// <summary>
    /// Stores the result of SupportsFapiProtocol's service check for the given side.
    /// </summary>
    private void SetFapiProtocolState(Side side, ProtocolState value)
    {
        switch (side)
        {
            case Side.Left:
                FapiLeft = value;
                break;
            case Side.Right:
                FapiRight = value;
                break;
        }

        Log.Message($"Fapi Protocol Support: {value}.", _hearingSystem.ToString(side));
    }

    /// <summary>
    /// Stores the result of the HiState characteristic probe for the given side.
    /// </summary>
    private void SetHiStateState(Side side, ProtocolState value)
    {
        switch (side)
        {
            case Side.Left:
                HiStateLeft = value;
                break;
            case Side.Right:
                HiStateRight = value;
                break;
        }

        Log.Message($"Hi State Support: {value}.", _hearingSystem.ToString(side));
    }

    /// <summary>
    /// Stores the result of the ProgrammingService check for the given side.
    /// </summary>
    private void SetProgrammingProtocolState(Side side, ProtocolState value)
    {
        switch (side)
        {
            case Side.Left:
                ProgrammingLeft = value;
                break;
            case Side.Right:
                ProgrammingRight = value;
                break;
        }

        Log.Message($"Programming Protocol Support: {value}.", _hearingSystem.ToString(side));
    }
}
