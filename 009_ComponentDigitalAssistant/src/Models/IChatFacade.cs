/*
 * Declares the calls through which assistant logic drives a chat: appending text, chips, videos,
 * images and situation nodes, reading device context, battery level and streaming source, and
 * saving or fetching the root dialog node. The two settable delegates, ProcessSolution and
 * ReadoutComplete, let callers plug in handlers; ProcessSolution takes the same six arguments as
 * SaveSettings.
 */
using Component.Domain.Model;
using Component.DigitalAssistant.Wrapper.Model;
namespace Component.DigitalAssistant.Models;

public interface IChatFacade
{
    Task AddText(MessageDto messageDto);
    Task AddChip(SuggestionDto suggestion);
    Task AddVideo(string title, string description, string videoUrl, string previewUrl);
    Task AddImage(string contentTitle, string description, string imageUrl);
    /// <summary>
    /// The flag defaults to false, so a plain call requests context without asking for a reset to
    /// the default program.
    /// </summary>
    Task<ContextInformation> GetHiContext(bool resetToDefaultProgram = false);
    Func<ResponsePayload, string, string, List<string>, SolutionAction, string, Task> ProcessSolution { get; set; }
    Func<ContextInformation, Task> ReadoutComplete { get; set; }
    Task SaveSettings(ResponsePayload responsePayload, string title, string progressText, List<string> resultText, SolutionAction solutionAction, string secondaryText);
    Task ChangeStyle(string style);
    Task AddWaitingForBackendAnimation(SolutionAction solutionAction);
    Task<StreamingSource> GetStreamingSource();
    Task<StreamingSource> GetRefreshedStreamingSource(ChatContext context);
    void SetStreamingSourceInChat(string source);
    Task<int> GetBatteryLevelAsync();
    Task AddSituationNode(string text);
    Component.Domain.Model.Company GetCurrentAppBrand();
    public void SaveDigitalAssistantRootNode(DigitalAssistantNode digitalAssistantNode);
    public DigitalAssistantNode GetDigitalAssistantRootNode();
}
