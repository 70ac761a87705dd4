/*
 * Defines the data-collection extension contract, which asynchronously returns a patient
 * identifier as a string.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.DataCollection.Abstractions.Contracts
{
    public interface IDataLoggerExtension : IExtension
    {
        /// <summary>
        /// Answers for one Side per call and takes a token for cancelling the lookup.
        /// </summary>
        public Task<string> GetUniquePatientId(Side side, CancellationToken cancellationToken);
    }
}
