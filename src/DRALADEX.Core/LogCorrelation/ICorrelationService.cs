namespace DRALADEX.Core.LogCorrelation
{
    /// <summary>
    /// The app's correlation of logs and backend calls; the HTTP components see it through their
    /// own contract.
    /// </summary>
    public interface ICorrelationService : Component.Http.Abstractions.ICorrelationService
    {
    }
}
