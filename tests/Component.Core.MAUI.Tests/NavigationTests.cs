using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

namespace Component.Core.MAUI.Tests;

public class NavigationTests
{
    public sealed class DetailPage : ContentPage;

    public sealed class OtherPage : ContentPage;

    public sealed class DetailViewModel : INavigable
    {
        public List<string> Calls { get; } = new();
        public Task OnNavigatedTo(INavigationParameters parameters) => Record("to", parameters);
        public Task OnNavigatedFrom(INavigationParameters parameters) => Record("from", parameters);

        private Task Record(string call, INavigationParameters? parameters)
        {
            Calls.Add(parameters?.TryGetValue("Id", out int id) == true ? $"{call}:{id}" : call);
            return Task.CompletedTask;
        }
    }

    public sealed class DetailViewModelFactory(DetailViewModel viewModel) : IViewModelFactory
    {
        public Task<object?> CreateViewModel(string viewPath) => Task.FromResult<object?>(viewModel);
    }

    private readonly DetailViewModel _viewModel = new();
    private readonly ViewRepository _repository;
    private readonly NavigationService _navigation;

    public NavigationTests()
    {
        var provider = new ServiceCollection()
            .AddTransient<DetailPage>().AddTransient<OtherPage>()
            .AddSingleton(_viewModel).AddSingleton<DetailViewModelFactory>()
            .BuildServiceProvider();
        _repository = new ViewRepository(provider);
        _repository.Register<DetailPage, DetailViewModelFactory>("/detail");
        _repository.Register<OtherPage>("/other");
        _navigation = new NavigationService(_repository, NullLogger<NavigationService>.Instance);
        _ = new Application { MainPage = new NavigationPage(new ContentPage()) };
    }

    private static IReadOnlyList<Page> Stack => Application.Current!.MainPage!.Navigation.NavigationStack;

    [Fact]
    public async Task NavigateByPathPushesThePageAndHandsOnTheParameters()
    {
        await _navigation.NavigateAsync("/detail", new NavigationParameters { { "Id", 7 } });
        // A second tap on the same target does not push the page again.
        await _navigation.NavigateAsync("/detail");

        Assert.Equal(2, Stack.Count);
        Assert.Same(_viewModel, Assert.IsType<DetailPage>(Stack[1]).BindingContext);
        Assert.Equal(new[] { "to:7" }, _viewModel.Calls);

        await _navigation.NavigateAsync("/other");
        await _navigation.GoBackAsync();

        Assert.IsType<DetailPage>(Stack[^1]);
        Assert.Equal(new[] { "to:7", "from", "to" }, _viewModel.Calls);

        await _navigation.PopToRootAsync();
        Assert.Single(Stack);
        Assert.Equal("from", _viewModel.Calls[^1]);
    }

    [Fact]
    public async Task SetRootViewReplacesTheFlyoutDetailOrTheMainPage()
    {
        var flyout = new FlyoutPage { Flyout = new ContentPage { Title = "menu" }, Detail = new NavigationPage(new ContentPage()) };
        Application.Current!.MainPage = flyout;

        await _navigation.SetRootView("/detail", new NavigationParameters { { "Id", 1 } });

        Assert.Same(flyout, Application.Current.MainPage);
        Assert.IsType<DetailPage>(((NavigationPage)flyout.Detail).RootPage);
        Assert.Equal(new[] { "to:1" }, _viewModel.Calls);

        var oldRoot = new NavigationPage(new ContentPage());
        Application.Current.MainPage = oldRoot;
        await _navigation.SetRootView("/other");
        Assert.NotSame(oldRoot, Application.Current.MainPage);
        Assert.IsType<OtherPage>(Assert.IsType<NavigationPage>(Application.Current.MainPage).RootPage);

        Application.Current.MainPage = new ContentPage();
        await Assert.ThrowsAsync<NotSupportedException>(() => _navigation.GoBackAsync());
    }

    [Fact]
    public async Task ViewRepositoryGivesTheBindingContextOrRefusesUnknownPaths()
    {
        var context = new object();
        Assert.Same(context, (await _repository.Retrieve<Page>("/detail", context)).BindingContext);
        Assert.Null((await _repository.Retrieve<Page>("/other")).BindingContext);

        await Assert.ThrowsAsync<InvalidOperationException>(() => _repository.Retrieve<Page>("/missing"));
        await Assert.ThrowsAsync<ArgumentException>(() => _repository.Register<OtherPage>("/other"));
        _repository.Register<FlyoutPage>("/unregistered");
        await Assert.ThrowsAsync<InvalidOperationException>(() => _repository.Retrieve<Page>("/unregistered"));
    }
}
