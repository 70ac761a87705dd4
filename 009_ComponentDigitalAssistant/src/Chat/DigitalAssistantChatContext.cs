/*
 * Supplies the ChatContext checks: internet availability comes from pinging the dialog graph
 * service, and hearing aid connection is read from the adapter's IsConnected flag, wrapped in a
 * completed task because that read is synchronous.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Chat;

public class DigitalAssistantChatContext : ChatContext
{
    private readonly IDialogGraphService _graphService;
    private readonly IHearingSystemAdapter _hearingSystemAdapter;

    public DigitalAssistantChatContext(IDialogGraphService graphService, IHearingSystemAdapter hearingSystemAdapter)
    {
        _graphService = graphService;
        _hearingSystemAdapter = hearingSystemAdapter;
    }

    public override Task<bool> IsInternetAvailable()
    {
        return _graphService.Ping();
    }

    public override Task<bool> IsHearingAidConnected()
    {
        return Task.FromResult(_hearingSystemAdapter.IsConnected);
    }
}
