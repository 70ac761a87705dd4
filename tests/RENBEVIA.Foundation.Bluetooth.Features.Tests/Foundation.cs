using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>Aids brought into reach of the started app's phone, discovered and selected through the app's own 058.</summary>
internal static class Foundation
{
    public static Task<IHearingSystem> ConnectAsync(params HearingAid[] aids) =>
        HearingAids.ConnectAsync(StartedApp.Get<IDiscovery>(), aids);
}
