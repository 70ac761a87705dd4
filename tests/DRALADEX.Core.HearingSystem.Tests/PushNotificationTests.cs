using Component.Contracts;
using DRALADEX.Core.Services.Backend;

namespace DRALADEX.Core.HearingSystem.Tests;

public class PushNotificationTests
{
    [Fact]
    public async Task AChatPushReloadsTheChatAndALessonsPushTheLessons()
    {
        var app = App.Current;
        var configuration = app.Get<IConfigurationService>();
        var push = app.Get<IPushNotificationService>();

        await push.HandleChatMessageReceived();
        await push.HandleLessonRestart();

        Assert.True(await configuration.GetConfiguration(Component.Telecare.Chat.ConfigurationKeys.ShouldUpdateTelecareChatMessages));
        Assert.True(await configuration.GetConfiguration(Component.Telecare.Lessons.ConfigurationKeys.IsLessonRestarted));
    }
}
