/*
 * Exposes identity details of one side of a hearing system, reading most of them from the device
 * object the hearing system returns for that side, and derives address validity and binaural or
 * monaural configuration from those values. Only GetHiTypeAsync goes through the FAPI command
 * protocol, and only after the hearing system reports FAPI support for that side.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class DiscoveryInformationExtension : IDiscoveryInformationExtension
{
    private readonly IFapiCommandProtocol _fapiCommandProtocol;

    private readonly IHearingSystemInternal _hearingSystem;

    public DiscoveryInformationExtension(
        IHearingSystemInternal hearingSystem,
        IFapiCommandProtocol fapiCommandProtocol)
    {
        _fapiCommandProtocol = fapiCommandProtocol;
        _hearingSystem = hearingSystem;
    }

    public string GetAddress(Side side)
    {
        return _hearingSystem.GetDevice(side).Address;
    }

    /// <summary>
    /// Completes synchronously with the brand already held on the device object, so no protocol
    /// call is made.
    /// </summary>
    public ValueTask<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken)
    {
        return new ValueTask<Brand>(_hearingSystem.GetDevice(side).Brand);
    }

    public Guid GetGuid(Side side)
    {
        return _hearingSystem.GetDevice(side).Id;
    }

    /// <summary>
    /// This is not an async method, so the unsupported check throws at the call itself rather than
    /// through the returned task.
    /// </summary>
    public Task<ulong> GetHiTypeAsync(Side side, CancellationToken cancellationToken)
    {
        if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            throw new OperationNotSupportedException("Hi Type is not supported");

        return _fapiCommandProtocol.GetHiTypeAsync(side, _hearingSystem, cancellationToken);
    }

    public string GetName(Side side)
    {
        return _hearingSystem.GetDevice(side).Name;
    }

    public string GetShortName(Side side)
    {
        return _hearingSystem.GetDevice(side).ShortName;
    }

    public string GetPartnerId(Side side)
    {
        return _hearingSystem.GetDevice(side).PartnerId;
    }

    public string GetSerialNumber(Side side)
    {
        return _hearingSystem.GetDevice(side).SerialNumber;
    }

    /// <summary>
    /// An address is invalid when it begins with any of the three listed prefixes. StartsWith with
    /// a string argument compares case-sensitively, so "203AEF…" in upper case is reported as
    /// valid.
    /// </summary>
    public bool IsAddressValid(Side side)
    {
        var address = GetAddress(side);

        if (address.StartsWith("203aef"))
            return false;

        if (address.StartsWith("213aef"))
            return false;

        if (address.StartsWith("223aef"))
            return false;

        return true;
    }

    /// <summary>
    /// An empty PartnerId means the device has no partner, so the side counts as monaural. This
    /// method and IsConfiguredMonaural always return opposite values.
    /// </summary>
    public bool IsConfiguredBinaural(Side side)
    {
        return !_hearingSystem.GetDevice(side).PartnerId.Equals(string.Empty);
    }

    public bool IsConfiguredMonaural(Side side)
    {
        return _hearingSystem.GetDevice(side).PartnerId.Equals(string.Empty);
    }
}
