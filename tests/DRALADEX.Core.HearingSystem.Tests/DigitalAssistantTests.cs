using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Configuration;

namespace DRALADEX.Core.HearingSystem.Tests;

public class DigitalAssistantTests
{
    [Fact]
    public async Task TheNavigatorOpensTheBrandsAssistantAtItsWelcomePage()
    {
        var app = App.Current;

        await app.Get<IDigitalAssistantNavigator>().NavigateToDigitalAssistant(true);

        Assert.Equal(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE, app.Phone.Pages.Last());
    }
}
