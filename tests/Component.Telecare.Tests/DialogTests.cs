using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class DialogTests(TelecareApp app)
{
    /// <summary>
    /// A dialog as the lessons show one offline (over their loader, which they hide once it is answered): closed with
    /// back, it answers its caller as its cancel button does.
    /// </summary>
    [Fact]
    public async Task ADialogClosedWithBackAnswersItsCaller()
    {
        var dialogs = app.Get<IDialogService>();
        app.Home();
        var answer = app.Main(() => dialogs.ShowDialog(dialogs.CreateDialog().WithTitle("No connection").WithMessage("Try again later").WithPopup(PopupType.Error).Build()));
        await TelecareApp.Until(() => app.Phone.Show().Contains("No connection") ? "" : null);

        app.Phone.Run("back");

        Assert.False(await answer.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.DoesNotContain("No connection", app.Phone.Show());
    }
}
