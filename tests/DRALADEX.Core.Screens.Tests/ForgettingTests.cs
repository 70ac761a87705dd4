using DRALADEX.Core.ViewModels.Home;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>What forgetting the aids clears beside them.</summary>
public class ForgettingTests
{
    private static readonly Phone.PhoneApp Phone = RunningApp.Phone;

    [Fact]
    public async Task AidsWithoutTheAssistantPairedAfterForgottenAidsWithItShowNoAssistant()
    {
        await Screens.SetupSelection();
        Screens.PairBluetooth();
        // The Bluetooth aids offer the assistant: home shows its entry.
        await Screens.WaitFor(() => Phone.Show().Contains(@"[tap] \ue90c"));

        foreach (var line in new[] { "drawer", "tap SettingsPageTitle", "tap Hearing aid settings", "tap Forget hearing aids",
                     "tap Hearing aids without Bluetooth", "tap Siemens", "tap Connect", "tap Yes", "tap Continue", "tap Continue" })
            Phone.Run(line);

        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
        // Home has decided on its entries, as each time it opens.
        await RunningApp.OnMain(((HomeViewModel)RunningApp.Top.BindingContext).HomeViewAware.NavigatedTo);
        Assert.DoesNotContain(@"\ue90c", Phone.Show());
    }
}
