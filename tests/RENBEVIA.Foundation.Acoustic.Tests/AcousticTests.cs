using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Tests;

using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

public interface IUnregisteredExtension : IExtension
{
}

/// <summary>054: ARC hearing systems paired and commanded by tones, down to what the phone plays.</summary>
public class AcousticTests
{
    private const byte Broadcast = 0xFF, SiemensId = 4;
    private readonly IHearingSystemFactory _factory = Foundation.Resolve<IHearingSystemFactory>();
    private readonly IHearingInstrumentParameterChecker _parameters = Foundation.Resolve<IHearingInstrumentParameterChecker>();
    private readonly IVolumeProvider _volumes = Foundation.Resolve<IVolumeProvider>();

    [Fact]
    public async Task AidsPairedOnTheAppsAcousticScreensShareOneAddressThatLoadsBackAndGetsOneVolumeTone()
    {
        using var speaker = new Speaker();
        if (RunningApp.Top.GetType().Name == "WelcomePage")
            RunningApp.Phone.Run("tap Continue");
        foreach (var line in new[] { "tap Hearing aids without Bluetooth", "tap Siemens", "tap Connect", "tap Yes" })
            RunningApp.Phone.Run(line);
        var created = RunningApp.Get<IHearingSystemProvider>().ArcHearingSystem;

        var pairing = speaker.Tones();
        Assert.Equal((0x62, Broadcast), pairing[0]);
        Assert.Equal(Broadcast, pairing[1].Address);
        Assert.Equal(SiemensId, pairing[1].Command >> 4);
        var address = (byte)(pairing[1].Command & 0x0F);

        var loaded = await _factory.LoadAsync(created.Sides.ToDictionary(s => s, s => created.DeviceInformation().GetGuid(s)), default);
        speaker.Played.Clear();
        // Slider 10 of 15 is position 5; one tone to the master side reaches both aids, from the app's system as from the loaded one.
        Assert.True(await created.Volume().WriteAsync(_volumes.FromSlider(10), default, ReceiverSide.All));
        Assert.True(await loaded.Volume().WriteAsync(_volumes.FromSlider(10), default, ReceiverSide.All));
        Assert.Equal(Enumerable.Repeat(((byte)(0x10 + 5), (byte)(SiemensId << 4 | address)), 2), speaker.Tones());
    }

    [Fact]
    public async Task SidesPairedOneByOneHaveOwnAddressesAndScales()
    {
        using var speaker = new Speaker();
        var (hs, left, right) = await PairOneByOneAsync();

        // Each MFA pairing tone is followed by the brand and the new address, sent to all aids.
        Assert.Equal(new[] { ((byte)0x69, Broadcast), (left, Broadcast), ((byte)0x69, Broadcast), (right, Broadcast) }, speaker.Tones());
        Assert.NotEqual(left, right);
        speaker.Played.Clear();

        // The left aid is a D12 with 16 steps: slider 10 is position 6 there, 5 on the right.
        Assert.True(await hs.Volume().WriteAsync(_volumes.FromSlider(10), default, ReceiverSide.All));
        Assert.Equal(new[] { (0x16, left), (0x15, right) }.OrderBy(t => t), speaker.Tones().Select(t => ((int)t.Command, t.Address)).OrderBy(t => t));

        // Slider 0 mutes a 16-step aid (mute tone only) and is the lowest position on a 15-step one.
        speaker.Played.Clear();
        await hs.Volume().WriteAsync(_volumes.FromSlider(0), default, ReceiverSide.Left);
        await hs.Volume().WriteAsync(_volumes.FromSlider(0), default, ReceiverSide.Right);
        Assert.Equal(new[] { ((byte)0x5A, left), ((byte)(0x10 + 15), right) }, speaker.Tones());
    }

    [Fact]
    public async Task ProgramAndTinnitusAreSentAsTones()
    {
        using var speaker = new Speaker();
        var (hs, left, right) = await PairOneByOneAsync();
        foreach (var side in hs.Sides)
            await _parameters.SetValueAsync(HearingInstrumentParameterKeys.NumberOfPrograms(side, hs.DeviceInformation().GetGuid(side)),
                new HearingInstrumentParameter<byte>(2, null), default);
        speaker.Played.Clear();

        // The D12 aid needs the explicit unmute tone before the program tone.
        Assert.True(await hs.Program().WriteAsync(ProgramId.Program2, default, ReceiverSide.Left));
        Assert.True(await hs.Program().WriteAsync(ProgramId.Program2, default, ReceiverSide.Right));
        await Assert.ThrowsAsync<ValueIsInvalidException>(() => hs.Program().WriteAsync(ProgramId.Program3, default, ReceiverSide.Right));
        Assert.True(await hs.Tinnitus().WriteAsync(Foundation.Resolve<ITinnitusVolumeProvider>().FromSlider(10), default, ReceiverSide.Right));

        Assert.Equal(new[] { ((byte)0x5B, left), ((byte)0x41, left), ((byte)0x41, right), ((byte)(48 + 5), right) }, speaker.Tones());
    }

    [Fact]
    public async Task FlightModeGoesToTheMasterOrTheSlaveAidAndRejectsOtherSideNames()
    {
        using var speaker = new Speaker();
        var (hs, left, right) = await PairOneByOneAsync();
        speaker.Played.Clear();

        // The right aid is the master of a binaural set.
        Assert.True(await hs.FlightMode().EnableAsync(default, ReceiverSide.Master));
        Assert.True(await hs.FlightMode().DisableAsync(default, ReceiverSide.Slave));
        await Assert.ThrowsAsync<InvalidSideException>(() => hs.FlightMode().EnableAsync(default, ReceiverSide.Left));

        Assert.Equal(new[] { ((byte)0x67, right), ((byte)0x68, left) }, speaker.Tones());
    }

    [Fact]
    public async Task AnExtensionThatIsNeitherBuiltInNorMadeByAFactoryIsNotFound()
    {
        var hs = await _factory.CreateAsync(new HashSet<Side> { Side.Right }, Brand.Siemens, default);

        Assert.Throws<KeyNotFoundException>(() => hs.GetExtension<IUnregisteredExtension>());
        Assert.Throws<InvalidHearingSystemException>(() => ((IHearingSystem)null).Volume());
    }

    /// <summary>Each side paired by its own MFA tone, the right one excluding the left address; the left aid is a D12.</summary>
    private async Task<(IHearingSystem Hs, byte Left, byte Right)> PairOneByOneAsync()
    {
        var left = await _factory.CreateDeviceInformationAsync(Side.Left, Brand.Siemens, Platform.D12, default);
        var right = await _factory.CreateDeviceInformationAsync(Side.Right, Brand.Siemens, Platform.D12, default, left.ArcAddress);
        var hs = await _factory.CreateAsync(new Dictionary<Side, AcousticDeviceInformation> { [Side.Left] = left, [Side.Right] = right }, default);
        await _parameters.SetValueAsync(HearingInstrumentParameterKeys.Platform(Side.Left, left.Guid),
            new HearingInstrumentParameter<Platform>(Platform.D12, null), default);
        return (hs, (byte)(SiemensId << 4 | left.ArcAddress), (byte)(SiemensId << 4 | right.ArcAddress));
    }
}
