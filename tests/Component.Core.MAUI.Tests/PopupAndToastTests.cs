using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.UI.Elements.Interfaces;
using Component.UI.Elements.MAUI.Views;
using Component.UI.Elements.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using ContractsPopupArgs = Component.Contracts.Models.PopupNavigationEventArgs;

namespace Component.Core.MAUI.Tests;

public class PopupAndToastTests
{
    private readonly ServiceProvider _provider;
    private readonly IPopupNavigationService _popups;

    public PopupAndToastTests()
    {
        var services = new ServiceCollection()
            .AddSingleton<Label>().AddTransient<ContentPage>()
            .AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton<IPopupNavigationService, PopupNavigationService>();
        UI.Elements.MAUI.Startup.ConfigureServices(services);
        _provider = services.BuildServiceProvider();
        _popups = _provider.GetRequiredService<IPopupNavigationService>();
        _popups.RemoveAllPopupAsync().Wait();
        // The app's window, which a popup appears in.
        ((IApplication)new Application { MainPage = new ContentPage() }).CreateWindow(null);
    }

    [Fact]
    public async Task AViewIsShownOnceAsPopupAndRemovedAgain()
    {
        var repository = _provider.GetRequiredService<IViewRepository>();
        await repository.Register<Label>("/label");
        await repository.Register<ContentPage>("/page");
        var events = new List<string>();
        _popups.Pushed += (_, _) => events.Add("pushed");
        _popups.Popped += (_, _) => events.Add("popped");

        await _popups.ShowPopupAsync("/label", "first");
        // The same view is already shown, so it is not pushed in a second popup.
        await _popups.ShowPopupAsync("/label", "second");
        var popup = Assert.Single(MopupService.Instance.PopupStack);
        Assert.Same(_provider.GetRequiredService<Label>(), popup.Content);

        await _popups.RemovePopupAsync();
        await _popups.RemovePopupAsync();
        Assert.Empty(MopupService.Instance.PopupStack);
        Assert.Equal(new[] { "pushed", "popped" }, events);

        await Assert.ThrowsAsync<InvalidOperationException>(() => _popups.ShowPopupAsync("/page"));
    }

    [Fact]
    public async Task TheToastBuilderShowsAToastThatClosesOnTapOrAfterItsDuration()
    {
        var toasts = _provider.GetRequiredService<IToastBuilder>();

        await toasts.Create().WithMessage("Saved").WithDuration(60000).Show();
        var toast = Assert.IsType<ToastMessage>(Assert.Single(MopupService.Instance.PopupStack));
        var viewModel = Assert.IsType<ToastMessageViewModel>(toast.BindingContext);
        Assert.Equal("Saved", viewModel.Message);

        await ((Contracts.Commands.IAsyncCommand)viewModel.CloseTappedCommand).ExecuteAsync(viewModel.HashCode);
        Assert.Empty(MopupService.Instance.PopupStack);

        var closed = new TaskCompletionSource();
        _popups.Popped += (_, _) => closed.TrySetResult();
        await toasts.Create().WithMessage("Gone soon").WithDuration(50).Show();
        await closed.Task.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Empty(MopupService.Instance.PopupStack);
    }
}
