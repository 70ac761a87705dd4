using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Wellbeing.Tests;

/// <summary>
/// A simulated hearing system of its own in the app's fakes database, as the start joins the simulation (042, 017).
/// </summary>
public abstract class SimulatedHearingSystem
{
    private static int _ids = 1000;
    protected readonly DryIoc.IContainer Container = StartedApp.App != null ? DRALADEX.Maui.App.Container : null!;
    protected readonly HearingSystemEntity HearingSystem = new() { Id = Interlocked.Increment(ref _ids) };

    protected async Task CreateHearingSystem()
    {
        foreach (var factory in Container.Resolve<IEnumerable<IEntityFactory>>())
        {
            await factory.CreateEntityTable();
            await factory.CreateEntity(HearingSystem);
        }
    }

    protected T For<T>() => Container.Resolve<T>(new object[] { HearingSystem });
}

public class HearingAidSimulationTests : SimulatedHearingSystem
{
    [Fact]
    public async Task Repository_StoresAndReadsBackPerSide()
    {
        await CreateHearingSystem();
        var volume = For<IVolumeRepository>();

        await volume.UpdateAsync(Side.Left, new UniversalVolume(3, 20));

        var left = await volume.GetValue(Side.Left);
        var right = await volume.GetValue(Side.Right);
        Assert.Equal((3, 20), (left.SliderValue, left.Percentage));
        Assert.Equal((8, 50), (right.SliderValue, right.Percentage));
        Assert.Equal(15, await volume.GetMaximalPositionAsync(Side.Left));
        Assert.True(await volume.IsSupportedAsync(Side.Right, ProgramId.Program2));
    }

    [Fact]
    public async Task Program_MovesCurrentFlag_AndKeepsItWhenTargetIsMissing()
    {
        await CreateHearingSystem();
        var programs = For<IProgramRepository>();

        await programs.UpdateAsync(Side.Left, ProgramId.Program3);
        await Assert.ThrowsAsync<EntityNotFoundException>(() => programs.UpdateAsync(Side.Left, ProgramId.Program6));

        Assert.Equal(ProgramId.Program3, await programs.GetValue(Side.Left));
        Assert.Equal(ProgramId.Program1, await programs.GetValue(Side.Right));
        Assert.Equal(3, await programs.GetNumberOfProgramsAsync(Side.Left));
        await Assert.ThrowsAsync<InvalidSideException>(() => programs.GetValue(Side.Both));
    }

    [Fact]
    public async Task Streaming_ClampsTvBoxes_AndRaisesVolumeChangedOnlyOnChange()
    {
        await CreateHearingSystem();
        var streaming = For<IStreamingRepository>();
        var changes = new List<Side>();
        streaming.VolumeChanged += (_, e) => changes.Add(e.Side);

        await streaming.DisableStreamingDeviceAsync(Side.Left, StreamingDevice.TvBox);
        await streaming.UpdateAsync(Side.Left, new UniversalVolume(5, null));

        Assert.Equal(0, (await streaming.GetAvailableDevices(Side.Left)).NumberOfTvBoxes);
        Assert.Equal(new[] { Side.Left }, changes);
    }

    [Fact]
    public async Task MissingHearingSystem_Throws()
    {
        await CreateHearingSystem();
        var battery = Container.Resolve<IBatteryRepository>(new object[] { new HearingSystemEntity { Id = 999 } });

        await Assert.ThrowsAsync<EntityNotFoundException>(() => battery.GetBatteryLevelAsync(Side.Left));
    }
}
