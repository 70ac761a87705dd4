using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

/// <summary>Discovery and selection of the stand-in's aids through 058.</summary>
internal static class HearingAids
{
    /// <summary>
    /// Brings the aids into the radio's reach and waits until 058's discovery offers them as one hearing system (aids
    /// of earlier tests are still within reach, so only a result holding these aids' serials counts).
    /// </summary>
    public static async Task<IDiscoveryResult> DiscoverAsync(IDiscovery discovery, params HearingAid[] aids)
    {
        foreach (var aid in aids)
            aid.ComeIntoReach();
        var found = new TaskCompletionSource<IDiscoveryResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        using var scan = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        var running = discovery.DiscoverHearingSystemsAsync(r =>
        {
            if (r.HearingSystem is { } hs && hs.Sides.Count() == aids.Length
                && aids.All(a => hs.Sides.Any(s => hs.DiscoveryInformation().GetSerialNumber(s) == a.Serial)))
                found.TrySetResult(r);
        }, scan.Token);
        var result = await found.Task.WaitAsync(scan.Token);
        await scan.CancelAsync();
        await running;
        return result;
    }

    /// <summary>Discovers the aids' hearing system and selects it, which bonds and connects each aid.</summary>
    public static async Task<IHearingSystem> ConnectAsync(IDiscovery discovery, params HearingAid[] aids)
    {
        var hs = (await DiscoverAsync(discovery, aids)).HearingSystem;
        if (!await hs.SelectAsync())
            throw new InvalidOperationException("The hearing system could not be selected.");
        return hs;
    }
}
