using Component.RemoteControl.Contracts;
using Component.Telecare.Chat.Services;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

public class ProgramTests
{
    [Fact]
    public async Task TheProgramListReadFromTheAidIsMappedToNamesAndAProgramChangeIsWritten()
    {
        var app = App.Current;
        // Checksum 258; slots 1 and 2 selectable (Universal, Music), slot 3 not (Tv).
        var configuration = new byte[75];
        configuration[0] = 2;
        configuration[1] = 1;
        byte[] slots = [0x03, 0x40, 0x00, 0x03, 0x80, 0x01, 0x01, 0xC0, 0x01];
        slots.CopyTo(configuration, 18);
        var aid = new HearingAid(Side.Right, 0, configuration: configuration);
        App.Radio.Adapter.AddDevice(aid.Radio);
        var found = new TaskCompletionSource<IDiscoveryResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        using (var scan = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
        {
            var running = app.Get<IPairingFacade>().DiscoverAsync(r =>
            {
                if (!r.IsEmpty && r.HearingSystem.DiscoveryInformation().GetGuid(Side.Right) == aid.Radio.Id) found.TrySetResult(r);
            }, scan.Token);
            Assert.True(await app.Get<IPairingFacade>().PairAsync(await found.Task.WaitAsync(scan.Token), default));
            await scan.CancelAsync();
            await running;
        }

        await app.Get<IProgramFacade>().ReadProgramsAsync(default);
        var programs = app.Get<IProgramClientHelper>().Programs.ToList();

        Assert.Equal(new[] { (0, "Universal"), (1, "Music") }, programs.Select(p => (p.ProgramId, p.ProgramName)));
        Assert.Equal("Tv", app.Get<IProgramClientHelper>().GetProgram(2).UserDefinedName);

        Assert.True(await app.Get<IWriteProgramService>().WriteProgramAsync(ProgramId.Program2));
        Assert.Equal(new byte[] { 5, 1 }, aid.BasicControl!.Written.Last());
        await app.Get<IDraladexUnpairingService>().UnpairAsync(default);
    }
}
