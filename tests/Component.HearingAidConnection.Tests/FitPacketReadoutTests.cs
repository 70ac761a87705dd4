using Component.Contracts;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.ViewModels;
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static PairedAids;
using static StartedApp;
using Keys = Component.FitPacketReadout.ConfigurationKeys;

namespace Component.HearingAidConnection.Tests;

/// <summary>013's read-out of the fit packets that the app's paired aids log, over 064's FAPI commands.</summary>
public class FitPacketReadoutTests
{
    private static readonly IConfigurationService Config = Get<IConfigurationService>();

    /// <summary>
    /// A new pair that logs wellbeing data (data-logging contract 9.9) from the start, found through 058's discovery and
    /// selected with the scan page's select as the app selects a found system: the app reads an aid's FAPI contracts
    /// once, so the aids it selected at its start (without that contract) are not read out.
    /// </summary>
    private static async Task SelectNewPairLoggingWellbeing()
    {
        var pair = HearingAid.Pair();
        foreach (var aid in pair)
            aid.Fapi.With(7, 9, 9);
        var found = new DiscoveryResult(await HearingAids.DiscoverAsync(Get<IDiscovery>(), pair));
        App.Looper.Invoke(() => _ = Get<ScanPageViewModel>().SelectCommand.ExecuteAsync(found));
        await Eventually(() => Selected == found.HearingSystem && Selected.IsSelected);
    }

    [Fact]
    public async Task Polling_first_stores_the_counter_then_reports_the_packets_logged_since_it()
    {
        await SelectNewPairLoggingWellbeing();
        var side = Selected.MasterSide;
        var key = side == Side.Left ? Keys.OperationTimeCounterLeft : Keys.OperationTimeCounterRight;
        LogsFitPacket(side, number: 1, steps: 90);
        await OperationTime(side, 100);
        // The app's polling interval, in milliseconds.
        await Config.SetConfiguration(Keys.FitDataPollingInterval, 200);
        var readout = Get<IFitPacketReadoutService>();
        var reported = new TaskCompletionSource<FitPacketEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<FitPacketEventArgs> report = (_, e) => reported.TrySetResult(e);
        readout.NewFitPacket += report;
        var started = DateTime.UtcNow;
        try
        {
            await readout.Start([side]);
            await Eventually(() => Config.GetConfiguration(key).Result == 100U);

            // Two more quarter hours worn; the packet numbered 1 is the oldest and ends the read-out.
            await OperationTime(side, 102);
            var e = await reported.Task.WaitAsync(TimeSpan.FromSeconds(30));

            var packet = Assert.Single(e.FitPackets);
            Assert.Equal((1U, 90U, 3U), (packet.PacketNumber, packet.FitPackages.First().StepCounter, packet.FitPackages.Last().MobilityClass));
            Assert.Equal((side, 102U), (e.ReadoutSide, e.OperationTimeCounter));
            Assert.InRange(e.ReadoutStartUtc, started, DateTime.UtcNow);
            await Eventually(() => Config.GetConfiguration(key).Result == 102U);
        }
        finally
        {
            readout.Stop();
            readout.NewFitPacket -= report;
        }
    }

    [Fact]
    public async Task The_historic_read_out_gives_the_master_sides_packets_since_a_counter_and_a_failed_read_is_tried_five_times()
    {
        await SelectNewPairLoggingWellbeing();
        var side = Selected.MasterSide;
        var fapi = LogsFitPacket(side, number: 1);
        await OperationTime(side, 300);
        var historic = Get<IHistoricFitPacketReadoutService>();

        Assert.Equal([1U], (await historic.ReadoutPacketsSinceOtc(298)).Select(p => p.PacketNumber));
        Assert.Empty(await historic.ReadoutPacketsSinceOtc(300));

        // The aid refuses to move to the packet's offset.
        fapi.Fail(7, 2, FapiParameterType.Command, 4);
        var offsets = fapi.Entries.Count(e => e.Service == 7 && e.Parameter == 2);
        try
        {
            Assert.False((await Get<IHearingAidAccess>().ReadFitPacketWithOffset(0, side)).IsSuccess);
            Assert.Equal(offsets + 5, fapi.Entries.Count(e => e.Service == 7 && e.Parameter == 2));
        }
        finally
        {
            fapi.Errors.Clear();
        }
    }
}
