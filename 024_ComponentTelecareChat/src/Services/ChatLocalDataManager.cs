/*
 * Passes chat message reads, saves and deletes straight through to IChatDatabaseService, adding
 * only a batch save.
 */
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services;

public class ChatLocalDataManager : IChatLocalDataManager
{
    #region Public Methods

    public ChatLocalDataManager(IChatDatabaseService chatDatabaseService)
    {
        _chatDatabaseService = chatDatabaseService;
    }

    public async Task<IList<ChatInformation>> Get()
    {
        return await _chatDatabaseService.GetChatMessages();
    }

    /// <summary>
    /// Saves one message at a time, awaiting each, and adds up the returned counts. Three messages
    /// that each return 1 give 3, and an empty list gives 0. A save that fails inside the database
    /// service adds 0 and does not stop the loop.
    /// </summary>
    public async Task<int> Set(IList<ChatInformation> chatMessages)
    {
        int result = 0;
        foreach (var chatMessage in chatMessages)
        {
            result += await _chatDatabaseService.SaveChatMessages(chatMessage);
        }

        return result;
    }

    public async Task<int> Set(ChatInformation chatInformation)
    {
        return await _chatDatabaseService.SaveChatMessages(chatInformation);
    }

    public async Task<int> ClearChatInformation()
    {
        return await _chatDatabaseService.DeleteChatMessages();
    }

    #endregion

    #region private fields

    private readonly IChatDatabaseService _chatDatabaseService;

    #endregion
}
