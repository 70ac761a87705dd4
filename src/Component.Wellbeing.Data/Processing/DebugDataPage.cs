/*
 * A page built in code with one button per data debug page; each button navigates to its route.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts;

namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// The wellbeing data debug menu: opens each of the data pages.
/// </summary>
public class DebugDataPage : ContentPage
{
    public DebugDataPage(INavigationService navigationService)
    {
        Title = "Wellbeing data";
        var menu = new VerticalStackLayout();
        // Pairs of label and route; adding a page here adds its button.
        foreach (var (text, path) in new[]
                 {
                     ("Raw data", NavigationPaths.RawDataPage),
                     ("Fit packets", NavigationPaths.FitbitPackagePage),
                     ("Sync reminder", NavigationPaths.SyncReminderDebugPage),
                     ("Long term activity", NavigationPaths.LongTermActivityDebugPage),
                     ("Device readout", NavigationPaths.DeviceReadoutDebugPage)
                 })
        {
            // Each lambda captures its own path, because a foreach variable is fresh on each
            // iteration.
            menu.Add(new Button { Text = text, Command = new Command(async () => await navigationService.NavigateAsync(path)) });
        }

        Content = menu;
    }
}
