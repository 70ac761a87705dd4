/*
 * Implements the member-free connection cancellation token contract; it holds no state.
 */
namespace DRALADEX.Core.Services.PairingManager
{
    public class ConnectionCancellationTokenService : IConnectionCancellationTokenService
    {
    }
}
