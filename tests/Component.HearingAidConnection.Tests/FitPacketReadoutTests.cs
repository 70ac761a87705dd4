using Keys = Component.FitPacketReadout.ConfigurationKeys;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static Component.HearingAidConnection.Tests.FakeHearingSystem;

namespace Component.HearingAidConnection.Tests;

public class FitPacketReadoutTests
{
    [Fact]
    public async Task PollingFirstStoresTheCounterThenReportsThePacketsSinceIt()
    {
        var phone = new Phone();
        var aid = new FakeHearingSystem(Side.Left) { Otc = 100 };
        phone.Selected = aid;
        await phone.Config.SetConfiguration(Keys.FitDataPollingInterval, 50);
        var readout = phone.Get<IFitPacketReadoutService>();
        var reported = new TaskCompletionSource<FitPacketEventArgs>();
        readout.NewFitPacket += (_, e) => reported.TrySetResult(e);
        var started = DateTime.UtcNow;

        await readout.Start([Side.Left]);
        await Phone.Eventually(() => phone.Config.ContainsConfiguration(Keys.OperationTimeCounterLeft).Result);
        Assert.Equal(100U, await phone.Config.GetConfiguration(Keys.OperationTimeCounterLeft));

        // Three new minutes; the repeated packet is skipped and packet number 1 ends the readout.
        aid.Buffer = [Packet(30, 3), Packet(30, 3), Packet(20, 2), Packet(10, 1), Packet(5, 9)];
        aid.Otc = 103;
        var e = await reported.Task.WaitAsync(TimeSpan.FromSeconds(5));
        readout.Stop();

        Assert.Equal([30U, 20U, 10U], e.FitPackets.Select(p => p.FitPacketID));
        Assert.Equal((Side.Left, 103U), (e.ReadoutSide, e.OperationTimeCounter));
        Assert.InRange(e.ReadoutStartUtc, started, DateTime.UtcNow);
        await Phone.Eventually(() => phone.Config.GetConfiguration(Keys.OperationTimeCounterLeft).Result == 103U);
    }

    [Fact]
    public async Task WithPartialPacketsTheCurrentMinuteAndThePacketsNewerThanTheStoredIdAreReported()
    {
        var phone = new Phone();
        var aid = new FakeHearingSystem(Side.Right) { Otc = 5, PartialPackets = true, Buffer = [Packet(20, 1)] };
        phone.Selected = aid;
        await phone.Config.SetConfiguration(Keys.FitDataPollingInterval, 50);
        var readout = phone.Get<IFitPacketReadoutService>();
        var packets = new TaskCompletionSource<FitPacketEventArgs>();
        var minutes = new TaskCompletionSource<FitPacketEventArgs>();
        readout.NewFitPacket += (_, e) => packets.TrySetResult(e);
        // Polls before the new packets report the current minute alone.
        readout.NewFitMinute += (_, e) => { if (e.FitPackets.Count > 1) minutes.TrySetResult(e); };

        await readout.Start([Side.Right]);
        await Phone.Eventually(() => phone.Config.GetConfiguration(Keys.FitPacketIdRight).Result == 20U);
        aid.Buffer = [Packet(22, 3), Packet(21, 2), Packet(20, 1)];

        Assert.Equal([22U, 21U], (await packets.Task.WaitAsync(TimeSpan.FromSeconds(5))).FitPackets.Select(p => p.FitPacketID));
        Assert.Equal([aid.Partial, aid.Buffer[0], aid.Buffer[1]], (await minutes.Task.WaitAsync(TimeSpan.FromSeconds(5))).FitPackets);
        await Phone.Eventually(() => phone.Config.GetConfiguration(Keys.FitPacketIdRight).Result == 22U);
        readout.Stop();
    }

    [Fact]
    public async Task HistoricReadoutReturnsTheMasterSidesPacketsSinceACounterOrAPacketId()
    {
        var phone = new Phone();
        phone.Selected = new FakeHearingSystem(Side.Left) { Otc = 50, Buffer = [Packet(12, 3), Packet(11, 2), Packet(10, 1)] };
        var historic = phone.Get<IHistoricFitPacketReadoutService>();

        Assert.Equal([12U, 11U], (await historic.ReadoutPacketsSinceOtc(48)).Select(p => p.FitPacketID));
        Assert.Empty(await historic.ReadoutPacketsSinceOtc(50));
        Assert.Equal([12U], (await historic.ReadoutPacketsSinceFitPacketId(11)).Select(p => p.FitPacketID));
    }

    [Fact]
    public async Task ReadsAreRetriedFiveTimesAndNoPollingStartsWithoutDataLogging()
    {
        var phone = new Phone();
        var aid = new FakeHearingSystem(Side.Left) { Buffer = [Packet(1, 1)], DataLogging = false };
        phone.Selected = aid;
        var access = phone.Get<IHearingAidAccess>();

        aid.FailingReads = 4;
        Assert.True((await access.ReadFitPacketWithOffset(0, Side.Left)).IsSuccess);
        aid.FailingReads = 5;
        Assert.False((await access.ReadFitPacketWithOffset(0, Side.Left)).IsSuccess);

        // Without data logging the readout does not start, so the aid is not even asked how to read it.
        await phone.Get<IFitPacketReadoutService>().Start([Side.Left]);
        Assert.DoesNotContain("Partial packets?", aid.Calls);

        phone.Selected = null!;
        Assert.False((await access.HasDataLoggingSupport()).IsSuccess);
        Assert.False(access.IsDeviceConnected());
    }
}
