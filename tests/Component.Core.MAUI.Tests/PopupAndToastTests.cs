/*
 * Shows and removes a popup and a toast through their services on the main thread, starting from
 * the home page. Popup events are recorded in order, and the page in front is checked after each
 * close.
 */
using Component.Contracts;
using Component.UI.Elements.Interfaces;
using Component.UI.Elements.ViewModels;
using DRALADEX.Core.Views.ControlCenter;
using DRALADEX.Navigation.Contracts;
using static StartedApp;

namespace Component.Core.MAUI.Tests;

public class PopupAndToastTests
{
    [Fact]
    public void A_view_is_shown_as_popup_over_the_page_and_removed_again_and_a_page_is_refused()
    {
        Home();
        var popups = Get<IPopupNavigationService>();
        var events = new List<string>();
        popups.Pushed += (_, _) => events.Add("pushed");
        popups.Popped += (_, _) => events.Add("popped");

        OnMainThread(() => popups.ShowPopupAsync(DraladexViewPaths.ControlCenterPopup));
        // The shown popup page holds the ControlCenterView.
        Assert.IsType<ControlCenterView>(((Mopups.Pages.PopupPage)App.Screen.CurrentPage).Content);

        OnMainThread(() => popups.RemovePopupAsync());
        // With no popup shown, removing one does nothing.
        OnMainThread(() => popups.RemovePopupAsync());
        // Exactly one push and one pop, in that order, so the second removal raised no event.
        Assert.Equal(new[] { "pushed", "popped" }, events);
        Assert.Contains("(HomePage)", Front);

        // A page path cannot be shown as a popup and throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => OnMainThread(() => popups.ShowPopupAsync(DraladexViewPaths.LogPage)));
    }

    [Fact]
    public void A_toast_closes_on_tap_or_after_its_duration()
    {
        Home();
        var toasts = Get<IToastBuilder>();

        // A 60-second duration keeps the toast open until it is tapped.
        OnMainThread(() => toasts.Create().WithMessage("Saved").WithDuration(60000).Show());
        var toast = Assert.IsType<ToastMessageViewModel>(App.Screen.CurrentPage.BindingContext);
        Assert.Equal("Saved", toast.Message);
        // Closing runs the toast's close command with its HashCode.
        OnMainThread(() => ((Contracts.Commands.IAsyncCommand)toast.CloseTappedCommand).ExecuteAsync(toast.HashCode));
        Assert.Contains("(HomePage)", Front);

        OnMainThread(() => toasts.Create().WithMessage("Gone soon").WithDuration(50).Show());
        // With a 50 ms duration, the toast has closed by the time the app has run.
        App.Run("show");
        Assert.Contains("(HomePage)", Front);
    }
}
