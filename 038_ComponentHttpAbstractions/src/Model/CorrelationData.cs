/*
 * Carries the correlation context and request identifier that ParticipateInCorrelationWorkflow
 * receives.
 */
namespace Component.Http.Abstractions.Model
{
    public class CorrelationData
    {
        public string CorrelationContext { get; set; }
        public string RequestId { get; set; }
    }
}
