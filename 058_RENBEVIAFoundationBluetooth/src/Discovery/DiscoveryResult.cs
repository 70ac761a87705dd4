/*
 * Groups one discovered hearing device, and its binaural partner when one is among the other
 * discovered devices, into a hearing system built by the factory. It reports whether that system
 * is complete, along with its names and a description. The full constructor and Replace build the
 * system through CreateHearingSystem, and Remove drops one side and rebuilds from the side that
 * remains. A device counts as binaural only when its partner id is non-empty and HasCrosSender is
 * false. That rule decides whether completeness needs one side or two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Discovery;

internal class DiscoveryResult : IDiscoveryResultInternal
{
    private readonly IHearingSystemFactory _hearingSystemFactory;
    private string _shortName;

    public IHearingSystem HearingSystem { get; private set; }

    private Platform Platform { get; set; }

    internal bool HasCrosSender { get; set; }

    public DiscoveryResult(int id,
                           IDevice device,
                           HashSet<IDevice> discoveredHearingAids,
                           IHearingSystemFactory hearingSystemFactory,
                           bool hasCrosSender)
    {
        _hearingSystemFactory = hearingSystemFactory;

        Device = device;
        Id = id;
        HasCrosSender = hasCrosSender;

        CreateHearingSystem(device, discoveredHearingAids);
    }

    internal IDevice Device { get; set; }

    public DiscoveryResult(int id, IDevice device, IHearingSystemFactory hearingSystemFactory)
    {
        _hearingSystemFactory = hearingSystemFactory;

        Device = device;
        Id = id;
        // This constructor takes HasCrosSender from the device itself and builds no hearing
        // system, so IsEmpty stays true until Replace is called.
        HasCrosSender = device.CrosSenderType == CrosSenderType.CrosSender;
    }

    public string GetDescription()
    {
        // Only an internal hearing system adds the brand of its master-side device, giving for
        // example "(3) Complete, Left: A, Right: B - Brand", while a missing side shows as "-".
        return HearingSystem is IHearingSystemInternal hs
            ? $"({Id}) {(IsComplete ? "Complete" : "Not complete")}, " +
              $"{(HearingSystem != null && HasLeft ? "Left: " + HearingSystem.DiscoveryInformation().GetSerialNumber(Side.Left) : "-")}, " +
              $"{(HearingSystem != null && HasRight ? "Right: " + HearingSystem.DiscoveryInformation().GetSerialNumber(Side.Right) : "-")} - {hs.GetDevice(hs.MasterSide).Brand}"
            : $"({Id}) {(IsComplete ? "Complete" : "Not complete")}, " +
              $"{(HearingSystem != null && HasLeft ? "Left: " + HearingSystem.DiscoveryInformation().GetSerialNumber(Side.Left) : "-")}, " +
              $"{(HearingSystem != null && HasRight ? "Right: " + HearingSystem.DiscoveryInformation().GetSerialNumber(Side.Right) : "-")}";
    }

    public bool HasLeft => HearingSystem != null && HearingSystem.HasSide(Side.Left);
    public bool HasRight => HearingSystem != null && HearingSystem.HasSide(Side.Right);

    IHearingSystem IDiscoveryResult.HearingSystem
    {
        get
        {
            // A null HearingSystem does not match the type pattern either, so both accessors throw
            // on null as well as on any other implementation.
            return HearingSystem is not HearingSystem hs
                ? throw new
                    NotSupportedException("Sorry non BleHearingSystem not yet supported - We know LSP.")
                : hs;
        }

        set
        {
            if (value is not HearingSystem hs)
            {
                throw new
                    NotSupportedException("Sorry non BleHearingSystem not yet supported - We know LSP.");
            }

            HearingSystem = hs;
        }
    }

    public int Id { get; }

    public bool IsComplete => HearingSystem != null && IsHearingSystemCurrentlyComplete();

    public bool IsEmpty => HearingSystem == null;

    public string Name
    {
        get
        {
            // Name is filled only when the platform lacks short names, and ShortName only when it
            // has them, so at most one comes from discovery information.
            return HearingSystem != null && !Platform.SupportsShortName()
                ? HearingSystem.DiscoveryInformation().GetName(HearingSystem.Sides.First())
                : string.Empty;
        }
    }

    public string ShortName
    {
        get
        {
            // A short name set through the internal setter wins over the discovered one, even when
            // HearingSystem is null.
            if (_shortName is not null)
            {
                return _shortName;
            }

            return HearingSystem is null || !Platform.SupportsShortName()
                ? string.Empty
                : HearingSystem.DiscoveryInformation().GetShortName(HearingSystem.Sides.First());
        }

        internal set => _shortName = value;
    }

    public void Remove(IDevice device)
    {
        // The binaural check uses the removed device's own partner id, so removing a single-sided
        // device empties the result outright.
        if (!IsConfiguredAsBinaural(device))
        {
            HearingSystem = null;
            return;
        }

        if (HearingSystem is not IHearingSystemInternal hs)
        {
            Log.Error("Hearing System is not an internal Hearing System");
            return;
        }

        // Removing one side of a pair rebuilds a single-sided system from the other side's device;
        // if no other side is present the result becomes empty, and any other Side value leaves it
        // unchanged.
        switch (device.Side)
        {
            case Side.Left:
            {
                if (HasRight)
                {
                    HearingSystem = _hearingSystemFactory.Create(hs.GetDevice(Side.Right));
                    return;
                }
                HearingSystem = null;
                break;
            }
            case Side.Right:
            {
                if (HasLeft)
                {
                    HearingSystem = _hearingSystemFactory.Create(hs.GetDevice(Side.Left));
                    return;
                }
                HearingSystem = null;
                break;
            }
        }
    }

    public void Replace(IDevice device, HashSet<IDevice> discoveredDevices)
    {
        CreateHearingSystem(device, discoveredDevices);
    }

    private void CreateHearingSystem(IDevice device, HashSet<IDevice> discoveredDevices)
    {
        try
        {
            if (IsConfiguredAsBinaural(device))
            {
                // With no partner found, a one-sided system is built, and IsComplete then reports
                // it as not complete.
                var partner = FindPartner(device, discoveredDevices);
                HearingSystem = partner is null
                    ? _hearingSystemFactory.Create(device)
                    : _hearingSystemFactory.Create(device, partner);
            }
            else
            {
                HearingSystem = _hearingSystemFactory.Create(device);
            }

            // Platform is set only when creation succeeds. After the constructor that takes no
            // discovered devices, Platform stays unset. Name and ShortName then read it whenever
            // HearingSystem is not null.
            Platform = device.Platform;
        }
        catch (Exception ex)
        {
            // A failing factory call is logged and swallowed, so HearingSystem keeps its earlier
            // value after Replace or stays null after construction, and Platform is not updated.
            Log.Exception(ex);
        }
    }

    private IDevice FindPartner(IDevice device, IEnumerable<IDevice> discoveredDevices)
    {
        // The match must hold both ways: the device's PartnerId equals the candidate's HiId, and
        // the candidate's PartnerId equals the device's HiId; the first such device wins.
        return discoveredDevices
               .FirstOrDefault(current => device.PartnerId == current.HiId &&
                                          device.HiId == current.PartnerId);
    }

    private bool IsConfiguredAsBinaural(IDevice device)
    {
        return device.PartnerId.Equals(string.Empty) is false && HasCrosSender is false;
    }

    private bool IsConfiguredAsBinaural(IHearingSystem hearingSystem)
    {
        return hearingSystem.DiscoveryInformation().GetPartnerId(hearingSystem.Sides.First())
                            .Equals(string.Empty) is false && HasCrosSender is false;
    }

    private bool IsHearingSystemCurrentlyComplete()
    {
        // For example, a binaural system with only its left side counts 1 against the required 2
        // and is incomplete, while with HasCrosSender true the same single side is complete.
        return IsConfiguredAsBinaural(HearingSystem)
            ? HearingSystem.Sides.Count() == 2
            : HearingSystem.Sides.Count() == 1;
    }
}
