/*
 * Starts the shared converters the way the app does, then checks volume, balance, tinnitus and
 * program-label conversions through the interfaces the locator resolves. A DryIoc container
 * wrapped in the locator adapter is set up once for the class. Shared.Init then registers the
 * services, and the adapter's on-initialized listeners run against it. The tests only resolve and
 * convert, so they all use the one locator.
 */
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Tests;

/// <summary>076 as the app starts it: Shared.Init on the DryIoc locator, then the locator's listeners.</summary>
public class SharedConvertersTests
{
    /// <summary>
    /// This is a static initializer, so Start runs once, before the first test of this class
    /// resolves anything.
    /// </summary>
    private static readonly IBasicLocator Locator = Start();

    private static IBasicLocator Start()
    {
        // The rules allow disposable transients, let a later registration replace an earlier one,
        // and pick constructors whose arguments all resolve. WithDependencyInjectionAdapter wraps
        // the container for Microsoft.Extensions.DependencyInjection, and the cast gets the
        // container back.
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments))
            .WithDependencyInjectionAdapter() as Container;
        var adapter = new DryIocLocatorAdapter(container);
        // The same adapter is passed for both arguments of Init.
        RENBEVIA.Foundation.Shared.Shared.Init(adapter, adapter);
        // The listeners run only after Init, each getting the adapter.
        foreach (var listener in adapter.GetAllOnInitializedListener())
            listener(adapter);
        return adapter;
    }

    [Fact]
    public void APercentageVolumeGetsItsSliderAndPosition()
    {
        var volume = Locator.Resolve<IVolumeProvider>().FromPercentage(50);

        var extended = Locator.Resolve<IVolumeConverter>().FromVolume(volume, 16);

        // 50 % on 16 steps gives slider value 8 and position 8, with ReceiverState On.
        Assert.Equal(8, volume.SliderValue);
        Assert.Equal(8, extended.Position);
        Assert.Equal(ReceiverMute.On, extended.ReceiverState);
    }

    [Fact]
    public void ZeroPercentOnSixteenStepsMutesTheReceiver()
    {
        var converter = Locator.Resolve<IVolumeConverter>();

        var extended = converter.FromVolume(Locator.Resolve<IVolumeProvider>().FromPercentage(0), 16);

        // 0 % instead lands on position 15, the last of 16 steps, with slider value 0 and
        // ReceiverState Soft.
        Assert.Equal(ReceiverMute.Soft, extended.ReceiverState);
        Assert.Equal(15, extended.Position);
        Assert.Equal(0, extended.SliderValue);
    }

    [Theory]
    [InlineData(Platform.D13, null, 16, true)]
    [InlineData(Platform.D12, "4.6", 15, false)]
    [InlineData(Platform.D9, null, 15, false)]
    public void StepsAndExplicitMuteFollowPlatformAndFirmware(Platform platform, string firmware, int steps, bool explicitMute)
    {
        var converter = Locator.Resolve<IVolumeConverter>();
        var version = firmware == null ? null : Version.Parse(firmware);

        // With no firmware given, D13 has 16 steps and needs an explicit mute change; D12 at 4.6
        // and D9 have 15 steps and do not.
        Assert.Equal(steps, converter.GetMaxSteps(platform, version));
        Assert.Equal(explicitMute, converter.RequiresExplicitMuteChange(platform, version));
    }

    [Fact]
    public void SoundBalanceAndTinnitusPositionsRoundTrip()
    {
        var balance = Locator.Resolve<ISoundBalanceConverter>();
        var fromSlider = balance.FromSoundBalance(Locator.Resolve<ISoundBalanceProvider>().FromSlider(3));
        // Slider 3 converted to a position and back gives 3 again.
        Assert.Equal(3, balance.FromPosition(fromSlider.Position).SliderValue);

        var tinnitus = Locator.Resolve<ITinnitusVolumeConverter>();
        var fromPercentage = tinnitus.FromVolume(Locator.Resolve<ITinnitusVolumeProvider>().FromPercentage(50));
        // Tinnitus 50 % gives position 7, but position 7 reads back as slider value 8, so this
        // round trip does not return to the same number.
        Assert.Equal(7, fromPercentage.Position);
        Assert.Equal(8, tinnitus.FromExtendedVolume(tinnitus.FromPosition(7)).SliderValue);
    }

    [Fact]
    public void OutOfRangeValuesAreRefused()
    {
        // Position 16 on 16 steps is refused, while 15 was valid above; a tinnitus percentage of
        // 101 is refused as well.
        Assert.Throws<ValueIsInvalidException>(() => Locator.Resolve<IVolumeConverter>().FromPosition(16, 16));
        Assert.Throws<ValueIsInvalidException>(() => Locator.Resolve<ITinnitusVolumeConverter>().FromVolume(Locator.Resolve<ITinnitusVolumeProvider>().FromPercentage(101)));
    }

    [Fact]
    public void ChannelTableBytesGiveProgramNameLabels()
    {
        var parser = Locator.Resolve<IProgramNameLabelParser>();

        // Byte 6 on D12 gives Music, and an unmapped byte such as 200 gives Unknown rather than
        // throwing.
        Assert.Equal(ProgramNameLabel.Music, parser.FromBrandedPlatform(Platform.D12, 6));
        Assert.Equal(ProgramNameLabel.Unknown, parser.FromBrandedPlatform(Platform.D12, 200));
    }
}
