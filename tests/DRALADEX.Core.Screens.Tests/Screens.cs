using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.PairingManager;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>Brings the running app to the screens a test starts from, as the user and the app get there.</summary>
internal static class Screens
{
    /// <summary>The setup selection: after the welcome page at first start, else once the stored aids are unpaired.</summary>
    public static async Task SetupSelection()
    {
        if (RunningApp.Top.GetType().Name == "WelcomePage")
        {
            RunningApp.Phone.Run("tap Continue");
            return;
        }

        await RunningApp.OnMain(() => RunningApp.Get<IDraladexUnpairingService>().UnpairAsync(default));
        await RunningApp.OnMain(RunningApp.Get<IAppLaunchManager>().InitiateLaunchSequence);
    }

    /// <summary>From the setup selection (or the Bluetooth instructions) through the pairing screens, selecting the aids found first.</summary>
    public static void PairBluetooth()
    {
        if (RunningApp.Top.GetType().Name == "SetupSelectionPage")
            RunningApp.Phone.Run("tap Bluetooth hearing aids");
        foreach (var line in new[] { "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue" })
            RunningApp.Phone.Run(line);
    }

    /// <summary>
    /// From the setup selection through the Telecare code and the consent component's Telecare flow (its welcome, the
    /// operational consent) to the Bluetooth pairing's instructions.
    /// </summary>
    public static void SetUpTelecare()
    {
        foreach (var line in new[] { "tap Telecare code", "type 1 123456", "tap Continue", "tap Continue", "tap AcceptConsent_ButtonText" })
            RunningApp.Phone.Run(line);
    }

    /// <summary>Waits up to a minute, which a busy machine may take.</summary>
    public static async Task WaitFor(Func<bool> done)
    {
        for (var i = 0; i < 1200 && !done(); i++)
            await Task.Delay(50);
        Assert.True(done());
    }
}
