using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Http.Abstractions.Model;

namespace DRALADEX.Core.LogCorrelation
{
    /// <summary>
    /// Keeps the correlation id and context of the flow the app takes part in and hands them out
    /// as request headers. A new id is made at start; a received flow's context replaces the own.
    /// </summary>
    public class CorrelationService : ICorrelationService
    {
        public const string CorrelationIdHeader = "X-Correlation-ID";
        public const string CorrelationContextHeader = "X-Correlation-Context";
        public const string WorkflowHeader = "X-Correlation-Workflow";

        public string CorrelationId { get; private set; } = Guid.NewGuid().ToString();

        public string CorrelationContext { get; private set; } = string.Empty;

        public IDictionary<string, string> GetCorrelationHeader()
        {
            return new Dictionary<string, string>
            {
                [CorrelationIdHeader] = CorrelationId,
                [CorrelationContextHeader] = CorrelationContext
            };
        }

        public IDictionary<string, string> GetCorrelationHeader(string workflow)
        {
            var header = GetCorrelationHeader();
            header[WorkflowHeader] = workflow;
            return header;
        }

        public Task ParticipateInCorrelationWorkflow(Component.Http.Abstractions.Model.CorrelationData correlationData)
        {
            if (correlationData != null)
            {
                CorrelationContext = correlationData.CorrelationContext ?? string.Empty;
                CorrelationId = string.IsNullOrEmpty(correlationData.RequestId) ? CorrelationId : correlationData.RequestId;
            }

            return Task.CompletedTask;
        }
    }
}
