/*
 * Requests an audio route and returns a bool result for the request.
 */
using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Contracts
{
    public interface IRoutingService
    {
        bool SetRouting(Routing routing);
    }
}
