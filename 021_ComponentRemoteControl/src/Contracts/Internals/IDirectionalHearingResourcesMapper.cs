/*
 * Maps Slnf and IntelliZoom values to an image, fetched asynchronously, and to display text
 * returned directly.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IDirectionalHearingResourcesMapper
    {
        Task<string> GetImage(Slnf slnf);
        Task<string> GetImage(IntelliZoom intelliZoom);
        string GetDisplayText(Slnf slnf);
        string GetDisplayText(IntelliZoom intelliZoom);
    }
}
