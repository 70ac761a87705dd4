using System.Net;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.MAUI.Views;
using Component.DigitalAssistant.MAUI.Views.CustomControls;
using Component.DigitalAssistant.MAUI.Views.EvvidorAssist;
using Component.DigitalAssistant.ViewModel;
using Component.DigitalAssistant.ViewModel.EvvidorAssist;
using NSubstitute;

namespace Component.DigitalAssistant.Tests;

public class ConsentAndPagesTests
{
    private const string Feature = "DigitalAssistant";

    [Fact]
    public async Task GivingTheOperationalConsentRecordsItAndContinuesToTheDataCollectionConsent()
    {
        using var app = new DaApp();
        app.Consent.IsDataCollectionAllowed(Feature).Returns(true);

        await app.Get<DAOperationalConsentViewModel>().ConsentButtonClickedCommand.ExecuteAsync(null);

        await app.Consent.Received().UpdateConsent(Feature, ConsentStatus.Approved);
        await DaApp.Top<DADataCollectionConsentPage>();
    }

    [Fact]
    public async Task RejectingTheOperationalConsentQueuesTheDeletionOfThePatientData()
    {
        using var app = new DaApp();
        app.Backend.Answers[$"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}"] = (HttpStatusCode.OK, null);
        await app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_OP_CONSENT_PAGE);
        var consentPage = await DaApp.Top<DAOperationalConsentPage>();

        await ((DAOperationalConsentViewModel)consentPage.BindingContext).CancelButtonClickedCommand.ExecuteAsync(null);

        Assert.True(app.Backend.Received($"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}"));
        await app.Consent.Received().UpdateConsent(Feature, ConsentStatus.Rejected);
        Assert.Empty(DaApp.Pages);
    }

    [Fact]
    public async Task OfflineTheConsentCommandsOnlyExplainThatTheInternetIsMissing()
    {
        using var app = new DaApp();
        app.Internet.IsInternetConnected().Returns(false);
        var viewModel = app.Get<DAOperationalConsentViewModel>();

        await viewModel.ConsentButtonClickedCommand.ExecuteAsync(null);
        await viewModel.DPCPrivacyFetchSkipClickedCommand.ExecuteAsync(null);

        await app.Consent.DidNotReceiveWithAnyArgs().UpdateConsent(default, default);
        await app.Client.Received(2).CreateAlertWithIcon(Arg.Any<string>(), LocalizationKeys.NoInternetTitle, Arg.Any<string>(), Arg.Is<string>(s => s == null), Icons.AlertIcon);
    }

    [Theory]
    [InlineData(ConsentStatus.NotGiven, ConsentStatus.NotGiven, "/digitalassistant/operationalconsent")]
    [InlineData(ConsentStatus.Given, ConsentStatus.NotGiven, "/digitalassistant/dataprivacyconsent")]
    [InlineData(ConsentStatus.Given, ConsentStatus.Given, "/digitalassistant/chat")]
    public async Task StartChatOpensTheFirstMissingConsentOrTheChat(ConsentStatus operational, ConsentStatus dataCollection, string expectedPage)
    {
        using var app = new DaApp();
        app.Consent.GetConsentStatus(Feature).Returns(operational);
        app.Consent.GetDataCollectionConsentStatus(Feature).Returns(dataCollection);
        app.Consent.IsDataCollectionAllowed(Feature).Returns(true);
        var viewModel = app.Get<DigitalAssistantWelcomePageViewModel>();
        await viewModel.OnNavigatedTo(null);

        await viewModel.StartChatCommand.ExecuteAsync(null);

        var expectedType = (await app.Get<IViewRepository>().Retrieve<object>(expectedPage)).GetType();
        await DaApp.Eventually(() => DaApp.Pages.LastOrDefault()?.GetType() == expectedType);
        Assert.Equal(operational != ConsentStatus.Given, viewModel.ShowWelcomePage);
    }

    [Fact]
    public async Task TheAcknowledgedDataCollectionConsentStartsTheChatAboveTheRootPage()
    {
        using var app = new DaApp();
        app.Consent.GetDataCollectionConsentStatus(Feature).Returns(ConsentStatus.Accepted);
        var navigation = app.Get<INavigationService>();
        await navigation.NavigateAsync(DigitalAssistantNavigationPaths.DA_OP_CONSENT_PAGE);
        await navigation.NavigateAsync(DigitalAssistantNavigationPaths.DA_DC_CONSENT_ACK_PAGE);
        var viewModel = (DADataCollectionConsentAckPageViewModel)(await DaApp.Top<DADataCollectionConsentAckPage>()).BindingContext;
        await DaApp.Eventually(() => viewModel.IsConsentAgreed);

        await viewModel.StartChatAgreedButtonClickedCommand.ExecuteAsync(null);

        await DaApp.Eventually(() => DaApp.Pages.Count == 1);
        Assert.IsType<DigitalAssistantPage>(DaApp.Pages[0]);
    }

    [Theory]
    [InlineData(AppRecord.Brivivia, typeof(DigitalAssistantPage), typeof(DigitalAssistantWelcomePage))]
    [InlineData(AppRecord.Evvidor, typeof(EvvidorAssistantPage), typeof(EvvidorAssistantWelcomePage))]
    public async Task TheChatAndWelcomePagesDependOnTheAppRecord(AppRecord appRecord, Type chatPage, Type welcomePage)
    {
        using var app = new DaApp(appRecord, wizard: appRecord == AppRecord.Evvidor);
        var views = app.Get<IViewRepository>();

        Assert.IsType(chatPage, await views.Retrieve<object>(DigitalAssistantNavigationPaths.DA_CHAT_PAGE));
        Assert.IsType(welcomePage, await views.Retrieve<object>(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE));
    }

    [Fact]
    public async Task TheChatPageListsTheHistoryAndTheWizardPageSwitchesThemeWithTheDialogStyle()
    {
        using var app = new DaApp(AppRecord.Evvidor, wizard: true);
        var wizardPage = app.Get<EvvidorAssistantPage>();
        wizardPage.Parent = Application.Current;
        var mainTheme = wizardPage.Resources;

        await app.Get<Chat.IChatContentHandler>().ChangeStyle("exceptionStyle");

        Assert.Equal("exceptionStyle", app.Get<EvvidorAssistantViewModel>().Style);
        Assert.NotSame(mainTheme, wizardPage.Resources);
        Assert.True(wizardPage.Resources.ContainsKey("EvvidorPrimaryButtonStyle"));
        var chatView = (ChatView)app.Get<DigitalAssistantPage>().Content;
        Assert.Same(app.Get<Facade.IDigitalAssistantFacade>().ChatElementsInHistory, chatView.History);
    }
}
