using Component.Contracts;
using Component.Telecare.Chat.Maui.Views.Utilities;
using Component.Telecare.Chat.Models.HCPDetails;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.Core.MAUI.Views;
using Component.Telecare.Core.ViewModels;
using Mopups.Services;

namespace Component.Telecare.Tests;

public class CoreAndPagesTests
{
    private static IReadOnlyList<Mopups.Pages.PopupPage> Popups => MopupService.Instance.PopupStack;

    [Fact]
    public async Task TheLoaderShowsOnceWithTheLatestTextAndTheInfoPopupReturnsTheAnswer()
    {
        using var app = new TelecareApp();
        var loader = app.Get<IActivityLoaderService>();
        var dialogs = app.Get<IDialogService>();

        await loader.ShowLoader("Loading");
        await loader.ShowLoader("Still loading");
        var loaderPage = Assert.IsType<ActivityLoaderDialog>(Assert.Single(Popups));
        Assert.Equal("Still loading", ((ActivityLoaderDialogViewModel)loaderPage.BindingContext).Message);
        await loader.HideLoader();
        Assert.Empty(Popups);

        var answer = dialogs.ShowDialog(dialogs.CreateDialog().WithTitle("Update").WithMessage("Apply?").WithCancelButtonText("No").WithPopup(PopupType.Dialog).Build());
        var popup = Assert.IsType<InfoPopup>(Assert.Single(Popups).Content);
        var shown = (InfoPopupViewModel)popup.BindingContext;
        Assert.Equal(("Update", "Apply?", true), (shown.Title, shown.Message, shown.IsCancelButtonVisible));
        shown.ConfirmCommand.Execute(null);

        Assert.True(await answer);
        Assert.Empty(Popups);
    }

    [Fact]
    public async Task ACancelledDialogAnswersNoAndATimedDialogClosesItself()
    {
        using var app = new TelecareApp();
        var dialogs = app.Get<IDialogService>();

        var answer = dialogs.ShowDialog(dialogs.CreateDialog().WithTitle("Update").Build());
        await dialogs.CancelCurrentDialog();
        Assert.False(await answer);
        await dialogs.ShowAutoTimeoutDialog(dialogs.CreateDialog().WithTitle("Done").Build(), TimeSpan.FromMilliseconds(50));

        Assert.Empty(Popups);
    }

    [Fact]
    public async Task EachDayOfOpeningHoursGetsARowPerSlot()
    {
        using var app = new TelecareApp();
        await Chat.Maui.Startup.LoadResources();
        var selector = (AudiologistListDataTemplateSelector)Application.Current!.Resources["AudiologistListDataTemplateSelector"];

        foreach (var slots in Enumerable.Range(1, 6))
        {
            var day = new OpeningHours { DayString = "MONDAY", Slots = Enumerable.Repeat(new Slot { Opening = "08:00", Closing = "12:00" }, slots).ToList() };
            var cell = (Frame)selector.SelectTemplate(day, null).CreateContent();
            var grid = (Grid)cell.Content;
            grid.BindingContext = day;

            Assert.Equal(slots, grid.RowDefinitions.Count);
            Assert.Equal("MONDAY", grid.Children.OfType<Label>().First().Text);
            Assert.Equal(slots, grid.Children.OfType<StackLayout>().Count());
        }
    }
}
