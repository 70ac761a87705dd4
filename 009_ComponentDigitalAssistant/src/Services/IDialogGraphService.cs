/*
 * Declares asynchronous calls to check reachability, ask about full-graph support and fetch the
 * root dialog graph data for a request.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Services
{
    public interface IDialogGraphService
    {
        Task<bool> Ping();
        Task<bool> SupportsFullGraph();
        Task<DialogRootGraphData> GetDigitalAssistantRootNode(DigitalAssistantNodeRequestModel digitalAssistantNodeRequestModel);
    }
}
