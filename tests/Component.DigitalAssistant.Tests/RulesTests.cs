using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts;
using Component.DigitalAssistant.Configuration.DigitalAssistant;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.ViewModel;
using Component.DigitalAssistant.Wrapper.Adapter;
using NSubstitute;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using StreamingSource = Component.DigitalAssistant.Wrapper.Model.StreamingSource;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace Component.DigitalAssistant.Tests;

public class RulesTests
{
    [Theory]
    [InlineData(false, ActiveStreamedSource.Tv, ActiveStreamedSource.None, 0, StreamingSource.None)]
    [InlineData(true, ActiveStreamedSource.Telephone, ActiveStreamedSource.Tv, 0, StreamingSource.Telephone)]
    [InlineData(true, ActiveStreamedSource.None, ActiveStreamedSource.Tv, 3, StreamingSource.TV)]
    [InlineData(true, ActiveStreamedSource.None, ActiveStreamedSource.Tv, 4, StreamingSource.None)]
    public async Task TheDialogSeesTheActiveStreamingSourceOrTheLastOneForAShortWhile(bool sbss, ActiveStreamedSource active,
        ActiveStreamedSource last, int sinceLast, StreamingSource expected)
    {
        using var app = new DaApp();
        app.Aids.Assistant.GetStreamingStatusAsync(default, default).ReturnsForAnyArgs(new StreamingStatus
            { IsSbssEnabled = sbss, StreamingSource = active, LastStreamingSource = last, TimeSinceLastStreaming = sinceLast });

        Assert.Equal(expected, await app.Get<IHearingSystemAdapter>().GetStreamingSource());
    }

    [Fact]
    public async Task TheReadoutIsMappedFromTheRightAidFirstWithPerSideValuesKept()
    {
        using var app = new DaApp();
        var right = new DigitalAssistantContextInformationDto { DigitalAssistantId = DaApp.DaId, SnapshotClasses = 0x654321, SnapshotLevels = 0x5A3C,
            MicMode = "directional", ExperienceLevel = "Expert", CbfsGainOffsetsMusic = { [ClassBasedFrequencyBands.Band03] = -2 } };
        right.DigitalAssistantFourBandLevelMeter.FourBandLevels[FourBandLevel.Band2] = 55;
        app.Aids.Assistant.GetContextInformationAsync(Side.Right, default, default).ReturnsForAnyArgs(
            call => call.ArgAt<Side>(0) == Side.Right ? right : new DigitalAssistantContextInformationDto { MicMode = "omni", ExperienceLevel = "Novice" });

        var context = await app.Get<IHearingSystemAdapter>().GetContextInformationAsync();

        var classes = context.AcousticalContextCurrent.Classes;
        Assert.Equal([1, 2, 3, 4, 5, 6], new[] { classes.Class1, classes.Class2, classes.Class3, classes.Class4, classes.Class5, classes.Class6 });
        Assert.Equal((60, 90), (context.AcousticalContextCurrent.MeanLevel, context.AcousticalContextCurrent.MaxLevel));
        Assert.Equal(55, context.AcousticalContextCurrent.LevelMeter4Channel[Configuration.DigitalAssistant.FourBandLevelMeter.Band2]);
        Assert.Equal("Expert", context.PersonalContext.ExperienceLevel);
        Assert.Equal(("omni", "directional"), (context.CapabilitiesContext.FeatureAvailability.MicMode.LeftHearingSystemValue,
            context.CapabilitiesContext.FeatureAvailability.MicMode.RightHearingSystemValue));
        Assert.Equal(-2, context.HiSettingsContext.ActorSettings.CBFS_GainOffsets.Music[ClassBasedFrequencyOffsetBands.Band03]);
        Assert.Equal(DaApp.DaId.ToString(), context.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantGUID);
    }

    [Theory]
    [InlineData(Platform.D13, true, "SIV1:7/24/FF", "SIV1:7/24/FF")]
    [InlineData(Platform.D12Plus, true, "SIV1:7/23/FF", "SIV1:7/23/FF")]
    [InlineData(Platform.D9, false, "SIV1:7/21/FF", "")]
    public async Task TheHearingInstrumentTypeUriNamesCompanyChipAndTypePerSide(Platform platform, bool binaural, string left, string right)
    {
        using var app = new DaApp();
        app.Aids.Platform.GetAsync(default, default).ReturnsForAnyArgs(platform);
        app.Aids.HearingSystem.HasSide(Side.Right).Returns(binaural);

        Assert.Equal((left, right), await app.Get<IHearingInstrumentTypeIdentifier>().ConstructHiTypeUriAsync(app.Aids.HearingSystem));
    }

    [Fact]
    public async Task TheFitPacketReadoutJoinsTheLastCompletePacketWithThePartialOneIntoTheLatest15Packages()
    {
        using var app = new DaApp();
        var wellbeing = Substitute.For<IWellbeingExtension>();
        app.Aids.HearingSystem.GetExtension<IWellbeingExtension>(Arg.Any<object[]>()).Returns(wellbeing);
        wellbeing.IsDataLoggingEnabledAsync(default, default).ReturnsForAnyArgs(true);
        wellbeing.IsCurrentFitPacketSupported(default, default).ReturnsForAnyArgs(true);
        FitPacketDto Packet(uint number, int first, int count) => new()
            { PacketNumber = number, FitPackages = Enumerable.Range(first, count).Select(i => new FitPacketPackageDto { Hp = (uint)i }).ToList() };
        wellbeing.GetCurrentPartialFitPacketAsync(Side.Left, default).ReturnsForAnyArgs(_ => Packet(8, 101, 4));
        wellbeing.GetFitPacketAsync(0u, Side.Left, default).ReturnsForAnyArgs(_ => Packet(7, 1, 15));
        var viewModel = app.Get<DigitalAssistantFitBitDataViewModel>();

        viewModel.OnAppearing();

        await DaApp.Eventually(() => !viewModel.IsLoadingData);
        Assert.Equal(Enumerable.Range(5, 11).Concat(Enumerable.Range(101, 4)).Select(i => (uint)i), viewModel.FitPacketPackages.Select(p => p.Hp));
        var packet = (await app.Get<IDigitalAssistantManager>().GetDigitalAssistantFitPacketInformationAsync()).Object;
        Assert.Equal((7u, 4), (packet.PacketNumber, packet.PartialPackagesCount));
    }

    [Theory]
    [InlineData("Policy text", true)]
    [InlineData(null, false)]
    public async Task TheDataCollectionConsentPageShowsTheTextOrOffersRetryAndSkip(string text, bool available)
    {
        using var app = new DaApp();
        app.Get<Component.Consent.Abstraction.Services.IConsentTextService>().GetDataCollectionConsentText(default, default)
            .ReturnsForAnyArgs(text == null ? null : new LegalTextElement { Text = text });
        var viewModel = app.Get<DADataCollectionViewModel>();
        await viewModel.OnNavigatedTo(null);
        Assert.Equal(available, viewModel.IsLegalTextAvailable);

        await (available ? viewModel.DataCollectionConsentAgreedButtonClickedCommand : viewModel.DPCPrivacyFetchSkipClickedCommand).ExecuteAsync(null);

        await app.Consent.Received().UpdateDataCollectionConsent("DigitalAssistant", available ? ConsentStatus.Accepted : ConsentStatus.Skipped);
        await DaApp.Top<Component.DigitalAssistant.MAUI.Views.DADataCollectionConsentAckPage>();
    }

    [Fact]
    public async Task TheDebugPageShowsTheReadoutOfEachSideInItsRow()
    {
        using var app = new DaApp();
        app.Aids.Assistant.GetContextInformationAsync(default, default, default).ReturnsForAnyArgs(
            call => new DigitalAssistantContextInformationDto { SnapshotOwnVoice = call.ArgAt<Side>(0) == Side.Left ? 4 : 7 });
        var viewModel = app.Get<DigitalAssistantGetContextInformationViewModel>();

        await viewModel.GetDigitalAssistantContextInformation();

        var row = viewModel.Properties.Single(p => p.PropertyName == nameof(DigitalAssistantContextInformationDto.SnapshotOwnVoice));
        Assert.Equal(("4", "7"), (row.ValueLeft, row.ValueRight));
        Assert.StartsWith("Read context information in", viewModel.ContextInformationText);
    }

    [Theory]
    [InlineData(true, true, false)]
    [InlineData(false, true, true)]
    [InlineData(false, false, false)]
    public async Task TheHelpPageOffersToStartTheChatOnlyWhenNotOpenedFromItAndOnline(bool fromChat, bool online, bool startVisible)
    {
        using var app = new DaApp();
        app.Internet.IsInternetConnected().Returns(online);
        var viewModel = app.Get<DAHelpWithUIPageViewModel>();

        await viewModel.OnNavigatedTo(fromChat ? new NavigationParameters { { "source", "help" } } : null);

        Assert.Equal(startVisible, viewModel.IsStartButtonVisible);
        Assert.Equal(4, viewModel.UiHelpInfo.Count);
    }

    [Fact]
    public async Task RevokingTheAssistantConsentStartsANewSessionAndQueuesTheDataDeletion()
    {
        using var app = new DaApp();
        app.Internet.IsInternetConnected().Returns(false);
        _ = app.Get<IDigitalAssistantConsentAdapter>();
        var session = app.Get<IChatSessionService>();
        var before = session.GetChatSessionId();

        app.Consent.ConsentStatusChanged += Raise.EventWith(new ConsentStatusChangedEventArgs("Telecare") { NewConsentStatus = ConsentStatus.Revoked });
        Assert.Equal(before, session.GetChatSessionId());
        app.Consent.ConsentStatusChanged += Raise.EventWith(new ConsentStatusChangedEventArgs("DigitalAssistant") { NewConsentStatus = ConsentStatus.Revoked });

        Assert.NotEqual(before, session.GetChatSessionId());
        await DaApp.Eventually(() => app.Get<IInteractionRepository>().GetAllInteractions().Any(i => i.PendingChangeType == PendingChangesType.DeletePatientData));
    }

    [Fact]
    public async Task TheOnboardingRegistersTheAssistantPageUnderItsFeature()
    {
        var onboarding = Substitute.For<IOnboardingService>();

        await MAUI.Startup.RegisterDigitalAssistantOnboarding(onboarding);
        await MAUI.Startup.RegisterDigitalAssistantOnboarding(null);

        await onboarding.Received(1).RegisterOnboardingPages("DigitalAssistant", "/onboarding/digitalAssistant");
    }
}
