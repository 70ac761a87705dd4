/*
 * Coordinates two Android hearing-aid profile services: the one held as _leBelroTo, labelled LE
 * Audio, and the ASHA service. StartNativeProfiles obtains both profile proxies in that order.
 * WaitForProfileAsync asks each service that the phone and the device platform support to allow
 * the connection, passing the phone name and a fixed timeout. The phone name, read once at
 * construction, also drives two manufacturer-specific decisions about disconnecting before or
 * after bonding.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class HearingAidProfileService : IHearingAidProfileService
{
    /// <summary>
    /// Passed unchanged as the timeout to both AllowToConnectAsync calls.
    /// </summary>
    private const int ConnectionTimeout = 2000;
    private readonly string _phoneName;
    private readonly IAshaService _ashaService;
    private readonly ILeBelroTo _leBelroTo;

    public HearingAidProfileService(IApplicationInfo applicationInfo, IAshaService ashaService, ILeBelroTo leBelroTo)
    {
        _ashaService = ashaService;
        _leBelroTo = leBelroTo;

        // Falls back to an empty string, so the name checks below never dereference null, and an
        // empty name matches no manufacturer.
        _phoneName = applicationInfo?.GetDeviceName() ?? string.Empty;

        Log.Message($"[AndroidProfile] {_phoneName} - {applicationInfo?.GetOsName()} {applicationInfo?.GetOsVersion()} ({Android.OS.Build.VERSION.SdkInt})");
    }

    ///<inheritdoc />
    public async Task StartNativeProfiles()
    {
        // LE Audio
        await _leBelroTo.GetProfileProxyListener(CancellationToken.None);

        // ASHA
        await _ashaService.GetProfileProxyListener(CancellationToken.None);
    }


    /// <inheritdoc />
    public async Task WaitForProfileAsync(IDevice device, bool ignoreProfileWait, CancellationToken cancellationToken)
    {
        // LE Audio
        if (_leBelroTo.IsSupportedByPhone() && _leBelroTo.IsSupportedByHearingAidPlatform(device.Platform))
        {
            // Both checks must pass; when LE Audio and ASHA are both supported, the two waits run
            // one after the other, LE Audio first.
            await _leBelroTo.AllowToConnectAsync(device, _phoneName, ConnectionTimeout, cancellationToken);
        }

        // ASHA
        if (_ashaService.IsSupportedByPhone() &&  _ashaService.IsSupportedByHearingAidPlatform(device.Platform))
        {
            await _ashaService.AllowToConnectAsync(device, _phoneName, ConnectionTimeout, cancellationToken);
        }
    }

    /// <inheritdoc />
    public bool RequiresDisconnectAfterBonding(IDevice device)
    {
        // Samsung does not seem to connect the hearing aids automatically after the android system sees them after bonding. So just disconnect and connect again.
        var requiresDisconnect = _phoneName.Contains("Samsung", StringComparison.OrdinalIgnoreCase)
               && _ashaService.IsSupportedByHearingAidPlatform(device.Platform)
               && _ashaService.IsSupportedByPhone();

        // The name check is case-insensitive and all three conditions must hold; a phone with a
        // matching name but no ASHA support gives false.
        if (requiresDisconnect)
        {
            Log.Message("Is a Samsung ASHA device, so disconnect as a workaround.", device.ToString());
        }

        return requiresDisconnect;
    }

    /// <inheritdoc />
    public bool RequiresDisconnectBeforeBonding(IDevice device)
    {
        // OnePlus tends to keep the first phone connected forever (and does not allow other phones to use the hearing aids) if not disconnected
        var requiresDisconnect = _phoneName.Contains("OnePlus", StringComparison.OrdinalIgnoreCase)
               && _ashaService.IsSupportedByHearingAidPlatform(device.Platform)
               && _ashaService.IsSupportedByPhone();

        // This follows the same pattern as the after-bonding check, with a different name string
        // and the opposite point in the bonding flow.
        if (requiresDisconnect)
        {
            Log.Message("It is a OnePlus device that possibly supports ASHA - so disconnect.", device.ToString());
        }

        return requiresDisconnect;
    }
}
