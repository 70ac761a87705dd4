/*
 * Stores chat messages in local database storage through IDatabaseStorageService. The constructor
 * creates the tables synchronously, so they exist before any read or write. Each read, save and
 * delete catches any exception, logs it with the entity and method name, and returns a fallback:
 * an empty list or 0. Callers therefore see a failure the same way as no data or no rows affected.
 */
using Component.Contracts;
using Component.Telecare.Chat.Models;
using Microsoft.Extensions.Logging;

namespace Component.Telecare.Chat.Services;

public class ChatDatabaseService : IChatDatabaseService
{
    #region Private Class Fields

    private readonly IDatabaseStorageService _databaseStorageService;
    private readonly ILogger<ChatDatabaseService> _logger;

    // these needs to match the "{" "}" parameters in the Log.XYZ functions input format string
    private const string
        ErrorTemplate = "{0} => Exception at {1}";

    // this needs to match the "{0}" parameters in the Log.XYZ functions input format string
    private
            const string
            StorageDataDbRepresentationExceptionMessageFormat =
                "StorageDataDBRepresentation => Exception at {0}";

    #endregion
    
    #region Public Methods

    public ChatDatabaseService(IDatabaseStorageService connection,
        ILogger<ChatDatabaseService> logger)
    {
        _databaseStorageService = connection;
        _logger = logger;
        CreateTables();
    }

    /// <summary>
    /// Creates the HcpInformation table as well as the ChatInformation table. Because the
    /// constructor calls it, building the service already touches storage.
    /// </summary>
    private void CreateTables()
    {
        // Creates a table if it not exists.
        _databaseStorageService.CreateTable<Core.Abstractions.Models.HcpInformation>();
        _databaseStorageService.CreateTable<ChatInformation>();
    }

    public async Task<IList<ChatInformation>> GetChatMessages()
    {
        try
        {
            return (await _databaseStorageService.GetEntries<ChatInformation>())
                .Select(chatInformation => { return chatInformation; })
                .ToList();
        }
        catch (Exception exception)
        {
            // ErrorTemplate's placeholders take the entity and method names, so this logs
            // "ChatInformation => Exception at GetChatMessages".
            _logger.LogError(exception, ErrorTemplate, nameof(ChatInformation), nameof(GetChatMessages));
            return new List<ChatInformation>();
        }
    }

    public async Task<int> SaveChatMessages(ChatInformation chatInformation)
    {
        try
        {
            return await _databaseStorageService.SaveEntry(chatInformation);
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, ErrorTemplate, nameof(ChatInformation), nameof(SaveChatMessages));
            // Returning 0 means a failed save adds nothing when ChatLocalDataManager sums the
            // results of a batch.
            return 0;
        }
    }

    public async Task<int> DeleteChatMessages()
    {
        try
        {
            return await _databaseStorageService.DeleteAllEntries<ChatInformation>();
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, ErrorTemplate, nameof(ChatInformation), nameof(DeleteChatMessages));
            return 0;
        }
    }

    #endregion
}
