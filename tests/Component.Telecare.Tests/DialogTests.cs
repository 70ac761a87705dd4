using Component.Contracts;
using Component.Telecare.Lessons.ViewModels;
using Mopups.Services;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class DialogTests(TelecareApp app)
{
    /// <summary>
    /// Offline, the lessons show their no-connection dialog over their loader; the dialog closed with back answers the
    /// lessons as its button does, and they hide their loader.
    /// </summary>
    [Fact]
    public async Task ADialogClosedWithBackAnswersItsCaller()
    {
        app.Phone.Network(false);
        try
        {
            // The navigation ends once the lessons are loaded, here once their dialog is answered.
            app.Home();
            var opening = app.Main(() => app.Get<INavigationService>().NavigateAsync("/telecare.lessons/hearinglessons"));
            await TelecareApp.Until(() => app.Phone.Show().Contains("HttpErrorMessages_ShowNoInternetConnection_Title") ? "" : null);

            for (var i = 0; i < 5 && MopupService.Instance.PopupStack.Count > 0; i++)
                app.Phone.Run("back");

            await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext is HearingLessonsViewModel { IsLoading: false } ? "" : null);
            await opening;
        }
        finally
        {
            app.Phone.Network(true);
        }
    }
}
