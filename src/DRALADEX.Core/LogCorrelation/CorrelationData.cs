namespace DRALADEX.Core.LogCorrelation
{
    /// <summary>
    /// Tracking data received with a push message, to join the sender's flow.
    /// </summary>
    public class CorrelationData : Component.Http.Abstractions.Model.CorrelationData
    {
    }
}
