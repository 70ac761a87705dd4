using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;
using Component.Telecare.Chat.ViewModels;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class ChatTests(TelecareApp app)
{
    private static string[] Texts(AudiologistViewModel chat) => chat.History.OfType<TextChatElement>().Select(e => e.Message).ToArray();

    [Fact]
    public async Task ChatLoadsTheHistoryMarksPortalMessagesReadAndSends()
    {
        app.Backend.Answer("GET /api/app/hcp", new { HcpName = "Dr Ana" });
        app.Backend.Answer("GET /api/app/chat/messages", new object[]
        {
            new { Id = "2", Message = "Hi", MessageType = "Text", MessageOrigin = "APP", CreateDate = DateTime.UtcNow.AddMinutes(-4), ReadOnDate = DateTime.UtcNow },
            new { Id = "1", Message = "Hello", MessageType = "Text", MessageOrigin = "PORTAL", CreateDate = DateTime.UtcNow.AddMinutes(-5) }
        });
        app.Backend.Answer("PUT /api/app/chat/messages/read", Array.Empty<string>());
        app.Backend.Answer("POST /api/app/chat/messages", new { });

        // Opened at the path that a tapped chat notification names.
        var chat = await app.Open<AudiologistViewModel>("/telecare.chat/audiologistview");
        await TelecareApp.Until(() => Texts(chat).Length == 2 ? chat : null);

        Assert.Equal("Dr Ana", chat.HcpProfileName);
        Assert.Equal(["Hello", "Hi"], Texts(chat));
        Assert.Equal(["[\"1\"]"], app.Backend.Received("PUT /api/app/chat/messages/read"));

        chat.InputMessage = "Thanks";
        await app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));

        Assert.Contains("\"Message\":\"Thanks\"", Assert.Single(app.Backend.Received("POST /api/app/chat/messages")));
        Assert.Equal(["Hello", "Hi", "Thanks"], Texts(chat));
    }
}
