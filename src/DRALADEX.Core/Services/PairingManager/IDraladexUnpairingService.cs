using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.PairingManager
{
    public interface IDraladexUnpairingService
    {
        /// <summary>
        /// Releases the paired aids and forgets the pairing.
        /// </summary>
        Task UnpairAsync(CancellationToken cancellationToken);
    }
}
