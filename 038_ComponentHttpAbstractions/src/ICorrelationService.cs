/*
 * Declares a contract for reading correlation identifiers, building correlation header maps, and
 * joining a workflow from received correlation data.
 */
using Component.Http.Abstractions.Model;

namespace Component.Http.Abstractions
{
    using System.Threading.Tasks;

    using System.Collections.Generic;

    public interface ICorrelationService
    {
        string CorrelationId { get; }

        string CorrelationContext { get; }

        IDictionary<string, string> GetCorrelationHeader();

        /// <summary>
        /// Overload of the parameterless form that also takes a workflow name.
        /// </summary>
        IDictionary<string, string> GetCorrelationHeader(string workflow);

        Task ParticipateInCorrelationWorkflow(CorrelationData correlationData);
    }
}
