namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// Offers the simulated hearing systems to discovery, or withdraws them.
/// </summary>
public interface IFakeHearingSystemRepository
{
    Task MakeFakesAvailable(CancellationToken cancellationToken);

    void MakeFakesUnavailable();
}
