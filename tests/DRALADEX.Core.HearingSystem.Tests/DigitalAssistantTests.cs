using Component.DigitalAssistant.MAUI.Views;
using Component.RemoteControl.Contracts;

namespace DRALADEX.Core.HearingSystem.Tests;

public class DigitalAssistantTests
{
    [Fact]
    public async Task TheRemoteControlsAssistantEntryOpensTheBrandsAssistantPage()
    {
        await Pairing.AtHome();

        // What the assistant tile of the remote control's banner runs when tapped.
        StartedApp.OnMainThread(() => StartedApp.Get<IRemoteControlClientFeatureHelper>().OpenDigitalAssistantAsync());

        await Pairing.Until(() => StartedApp.Front.Contains($"({nameof(DigitalAssistantWelcomePage)})"));
    }
}
