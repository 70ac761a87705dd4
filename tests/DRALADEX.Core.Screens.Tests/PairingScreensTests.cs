using Component.Contracts.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;
using DRALADEX.Navigation.MainDrawer;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Screens.Tests;

public class PairingScreensTests
{
    [Fact]
    public async Task SetupSelectionLeadsThroughBluetoothPairingToTheHomePageInTheDrawer()
    {
        var app = App.Current;
        await app.StartAsync();
        var id = Screens.NextBinauralId();
        var left = new HearingAid(Side.Left, id);
        var right = new HearingAid(Side.Right, id);

        var result = await Screens.PairAsync(left, right);
        await App.Shown<ConnectionSuccessViewModel>().ContinueCommand.ExecuteAsync(null);

        Assert.Same(result.HearingSystem, app.Get<IHearingSystemProvider>().BleHearingSystem);
        Assert.True(result.HearingSystem.IsSelected);
        Assert.Equal(PairingType.BleBi, app.Phone.PairingType);
        Assert.IsType<MainDrawerPage>(Application.Current!.MainPage);
        Assert.Same(app.Get<HomeViewModel>(), App.Shown<HomeViewModel>());
    }

    [Fact]
    public async Task AcousticPairingPlaysThePairingToneForTheChosenBrandAndMakesTheAidsCurrent()
    {
        var app = App.Current;
        await app.StartAsync();
        var played = new List<byte[]>();
        void OnOutput(Android.Media.AudioTrack track, byte[] pcm) => played.Add(pcm);
        Android.Media.AudioTrack.Output += OnOutput;
        try
        {
            await App.Shown<SetupSelectionViewModel>().AcousticCommand.ExecuteAsync(null);
            var categories = App.Shown<HiCategorySelectionViewModel>();
            Assert.Contains(Brand.Siemens, categories.Categories);
            await categories.SelectCategoryCommand.ExecuteAsync(Brand.Siemens);
            await App.Shown<AcousticConnectionInstructionViewModel>().ConnectCommand.ExecuteAsync(null);
            Assert.NotEmpty(played);

            var confirmation = App.Shown<AcousticConnectionConfirmationViewModel>();
            Assert.Null(app.Get<IHearingSystemProvider>().ArcHearingSystem);
            await confirmation.ConfirmCommand.ExecuteAsync(null);
        }
        finally
        {
            Android.Media.AudioTrack.Output -= OnOutput;
        }

        var arc = app.Get<IHearingSystemProvider>().ArcHearingSystem;
        Assert.NotNull(arc);
        Assert.Equal(new[] { Side.Left, Side.Right }, arc.Sides.OrderBy(s => s));
        Assert.IsType<ConnectionSuccessViewModel>(App.Top.BindingContext);
    }

    [Fact]
    public async Task AnUnreadableQrCodeLeadsToTheFailurePageAndTryAgainBackToTheScanner()
    {
        await App.Current.StartAsync();
        await App.Shown<SetupSelectionViewModel>().QRCodeCommand.ExecuteAsync(null);

        await App.Shown<QRCodeScanningViewModel>().ScanCommand.ExecuteAsync("not a hearing aid code");
        await App.Shown<QRCodeScanFailureViewModel>().TryAgainCommand.ExecuteAsync(null);

        App.Shown<QRCodeScanningViewModel>();
        Assert.Null(App.Current.Get<IHearingSystemProvider>().ArcHearingSystem);
    }
}
