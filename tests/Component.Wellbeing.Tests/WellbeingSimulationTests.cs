using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Wellbeing;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using DryIoc;

namespace Component.Wellbeing.Tests;

public class WellbeingSimulationTests : SimulatedHearingSystem
{
    [Fact]
    public async Task FakeWellbeingExtension_ReadsStoredFitPacketsAtTheOffset_AndAnEmptyOnePastTheEnd()
    {
        await CreateHearingSystem();
        var extension = Container.Resolve<IFakeExtensionFactory<IWellbeingExtension>>().Create(HearingSystem);
        var repository = For<HearingAidSimulation.Wellbeing.Interfaces.IWellbeingRepository>();
        await repository.AddFitPacketsAsync(new List<FitPacketDto> { new() { PacketNumber = 7 }, new() { PacketNumber = 8 } });

        Assert.True(await extension.SetCurrentFitPacketOffsetAsync(1, Side.Right, CancellationToken.None));

        Assert.Equal(8u, (await extension.GetFitPacketAsync(Side.Right, CancellationToken.None)).PacketNumber);
        Assert.Equal(7u, (await extension.GetFitPacketAsync(Side.Left, CancellationToken.None)).PacketNumber);
        Assert.True(await extension.IsStepCounterSupportedAsync(Side.Left, CancellationToken.None));
        // The simulated aids log data and detect the own voice.
        Assert.True(await extension.IsDataLoggingEnabledAsync(Side.Right, CancellationToken.None) && await extension.GetOwnVoiceDetectionEnabledAsync(Side.Left, CancellationToken.None));
        // An offset past the end gives an empty packet.
        await extension.SetCurrentFitPacketOffsetAsync(2, Side.Left, CancellationToken.None);
        Assert.Equal(0u, (await extension.GetFitPacketAsync(Side.Left, CancellationToken.None)).PacketNumber);
    }

    [Fact]
    public async Task OperationTimeCounter_IsStoredPerSide()
    {
        await CreateHearingSystem();
        var extension = Container.Resolve<IFakeExtensionFactory<IWellbeingExtension>>().Create(HearingSystem);
        await For<HearingAidSimulation.Wellbeing.Interfaces.IWellbeingRepository>().SetOperationTimeCounter(42, Side.Left);

        Assert.Equal(42u, await extension.GetOperationTimeCounter(Side.Left, CancellationToken.None));
        Assert.Equal(0u, await extension.GetOperationTimeCounter(Side.Right, CancellationToken.None));
    }
}
